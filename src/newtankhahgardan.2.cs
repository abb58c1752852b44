/*
 * Lets the user add, edit and mark as deleted the rows shown in dg_tankhah, and add new groups to
 * the first combo box, mostly by calling the stored procedure new_tankhahgardan_sp with a
 * different @st value for each task. On load it checks a permission, then fills both combo boxes
 * and the grid. Submit reads the text boxes and combos and either adds or updates, depending on
 * the hidden cmb_edit index: a grid double-click sets it to 1, and a finished edit sets it back to
 * 0. Each database helper opens its own connection, shows and logs SqlExceptions, logs other
 * exceptions without a message, and closes the connection in finally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.ComponentModel;

namespace CYVELIN
{
	/// <summary>
	/// Summary description for newtankhahgardan.
	/// </summary>
	public class newtankhahgardan : System.Windows.Forms.Form
	{
       
		private System.Windows.Forms.Label lb_nam_tankhah;
		private System.Windows.Forms.TextBox tb_nam_tankhahgardan;
		private System.Windows.Forms.Label lb_tel_tankhahgardan;
		private System.Windows.Forms.TextBox tb_tel_tankhahgardan;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label lb_adr_tankhahgardan;
		private System.Windows.Forms.TextBox tb_adr_tankhahgardan;
		private System.Windows.Forms.Label lb_yad_tankhahgardan;
		private System.Windows.Forms.TextBox tb_yad_tankhahgardan;
		private System.Windows.Forms.Label lb_tankhahgroup_newtankhah;
		private Janus.Windows.EditControls.UIComboBox cmb_tankhahgroup_newtankhah;
		private Janus.Windows.EditControls.UIButton btn_sbt_tankhahgardan;
		private Janus.Windows.EditControls.UIButton btn_enseraf_tankhah;
		private Janus.Windows.EditControls.UIButton btn_newgroup_tankhah;
		private Janus.Windows.EditControls.UIGroupBox panel1;
		private Janus.Windows.GridEX.GridEX dg_tankhah;
		/// <summary>
		/// Hidden mode switch: index 0 means add and index 1 means edit. The selected item's value
		/// is also copied into the submit button's caption.
		/// </summary>
		private Janus.Windows.EditControls.UIComboBox cmb_edit;
		private Janus.Windows.EditControls.UIButton btn_del_tankhah;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.EditControls.UIComboBox cmb_tankhahgroup_newtankhah2;
		private Janus.Windows.EditControls.UIButton btn_help;

		public newtankhahgardan()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void newtankhahgardan_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		
			// Load sets KeyPreview, so the form sees keys before the focused control. Return is
			// turned into Tab unless the grid has focus, which leaves Return to the grid's own
			// handler.
			switch(e.KeyCode)
			{
				case Keys.Escape:
					Close();
					break;
				case Keys.Return:
					if (dg_tankhah.Focused) 
					{}
					else System.Windows.Forms.SendKeys.Send("{tab}");
					break;
			}
		}

		/// <summary>
		/// Escape is handled both here and in KeyDown. This handler closes the form and then
		/// creates and shows an a1 instance.
		/// </summary>
		private void newtankhahgardan_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			 if(e.KeyCode==Keys.Escape)
			 {
				 Close();
				 a1 ss=new a1();
				 ss.Show();
			
			 }
		}

		public bool repeatyname(string b)
		{
			int aa=0;
			SqlConnection reppcon=new SqlConnection(mainclass.ConString());
			try
			{
				int num =1;
				reppcon.Open();
				SqlCommand repcmd=reppcon.CreateCommand();
				repcmd.CommandType=CommandType.StoredProcedure;
				repcmd.CommandText="new_tankhahgardan_sp";
				repcmd.Parameters.AddWithValue("@st",num);
				repcmd.Parameters.AddWithValue("@nam",b);
				SqlParameter rep_out_var =repcmd.Parameters.Add("@outvar",System.Data.SqlDbType.Int);
				rep_out_var.Direction=ParameterDirection.Output;
				// The scalar result is ignored; the command is run only so that the output
				// parameter is filled.
				repcmd.ExecuteScalar();
				// If @outvar comes back as DBNull, this cast throws and the general catch logs it,
				// which leaves aa at 0.
				aa = (int)repcmd.Parameters["@outvar"].Value;
			}
			catch(SqlException rep_sqlex)
			{
				MessageBox.Show(extention.setlenformsg(rep_sqlex.Message),"نرم افزار حسابداري صبا",MessageBoxButtons.OK , MessageBoxIcon.Error , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name,"new_tankhahgardan_sp",extention.setlenformsg(rep_sqlex.Message),"1");
			}
			catch(Exception rep_ex)
			{
				run_sp.set_exception_log(this.Name,"no_sp,repeatyname()",extention.setlenformsg(rep_ex.Message),"");
			}
			finally
			{
				reppcon.Close();
			}
			if(aa>0)
				return true;
			else return false;
		}

		public void fillcmbtankhahgroup()
		{
			SqlConnection newtankhahcon=new SqlConnection(mainclass.ConString());
			try
			{
				int num =0;

				DataSet newtankhgardanda=new DataSet();
				newtankhgardanda.Clear();
				newtankhahcon.Open();

				SqlCommand newtankhahcmd=newtankhahcon.CreateCommand();
				newtankhahcmd.CommandType=CommandType.StoredProcedure;
				newtankhahcmd.CommandText="new_tankhahgardan_sp";
				newtankhahcmd.Parameters.AddWithValue("@st",num);
				SqlDataAdapter newtankhaha=new SqlDataAdapter(newtankhahcmd);
				newtankhaha.Fill(newtankhgardanda);
				this.cmb_tankhahgroup_newtankhah.DataSource=newtankhgardanda.Tables[0];
				this.cmb_tankhahgroup_newtankhah.DisplayMember="msharh";
				this.cmb_tankhahgroup_newtankhah.ValueMember="id";
					
			}
			catch(SqlException newtankhahg_sqlex)
			{
				MessageBox.Show(extention.setlenformsg(newtankhahg_sqlex.Message),"نرم افزار حسابداري صبا",MessageBoxButtons.OK , MessageBoxIcon.Error , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name,"new_tankhahgardan_sp",extention.setlenformsg(newtankhahg_sqlex.Message),"0");
			}
			catch(Exception newtankhahg_ex)
			{
				run_sp.set_exception_log(this.Name,"no_sp,fillcmbtankhahgroup()",extention.setlenformsg(newtankhahg_ex.Message),"");
			}
			finally{newtankhahcon.Close();}

		}

		public void fill_dg_tankhah()
		{
			SqlConnection newtankhah_con=new SqlConnection(mainclass.ConString());
			try
			{
				int num =5;
				DataSet newtankhgardanda=new DataSet();
				newtankhgardanda.Clear();
				newtankhah_con.Open();

				SqlCommand newtankha_cmd=newtankhah_con.CreateCommand();
				newtankha_cmd.CommandType=CommandType.StoredProcedure;
				newtankha_cmd.CommandText="new_tankhahgardan_sp";
				newtankha_cmd.Parameters.AddWithValue("@st",num);
				SqlDataAdapter newtankha_a=new SqlDataAdapter(newtankha_cmd);
				newtankha_a.Fill(newtankhgardanda);
				dg_tankhah.DataSource=newtankhgardanda.Tables[0];
					
			}
			catch(SqlException newtankhah_sqlex)
			{
				MessageBox.Show(extention.setlenformsg(newtankhah_sqlex.Message),"نرم افزار حسابداري صبا",MessageBoxButtons.OK , MessageBoxIcon.Error , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name,"new_tankhahgardan_sp",extention.setlenformsg(newtankhah_sqlex.Message),"5");
			}
			catch(Exception newtankhah_ex)
			{
				run_sp.set_exception_log(this.Name,"no_sp,fill_dg_tankhah()",extention.setlenformsg(newtankhah_ex.Message),"");
			}
			finally{newtankhah_con.Close();}
		}

		private void newtankhahgardan_Load(object sender, System.EventArgs e)
		{
			// Without permission 142 the form shows a message and closes, and the return skips
			// every fill below.
			if(!mainclass.cup(142))//dare user mojaz ast ya khyarrrrr
			{
				MessageBox.Show("شما مجوز ورود به اين بخش را نداريد","نرم افزار حسابداري صبا",MessageBoxButtons.OK , MessageBoxIcon.Error , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign);
				this.Close();
				return;
			}

            // Needed so the form-level KeyDown and KeyUp handlers receive keys before the child
            // controls do.
            this.KeyPreview = true;
            this.fillcmbtankhahgroup();
            this.fillcmbtankhahgroup2();
            this.fill_dg_tankhah();
            // Starts the form in add mode (index 0). The check guards against a combo with no
            // items.
            if (this.cmb_edit.Items.Count > 0)
                this.cmb_edit.SelectedIndex = 0;
            myclass.s.frm_load(this);

		}

		private void btn_enseraf_tankhah_Click(object sender, System.EventArgs e)
		{
			Close();
		}

        /// <summary>
        /// The name is required. In add mode a duplicate name needs the user's confirmation. A
        /// group must be selected in the first combo. Then the code either calls
        /// add_newTankhahgardan or update_Tankhahgardan, and finally clears the inputs and reloads
        /// the grid.
        /// </summary>
        private void btn_sbt_tankhahgardan_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_nam_tankhahgardan.Text.Trim()))
            {
                MessageBox.Show("لطفا نام تنخواه گردان را وارد كنيد");
                tb_nam_tankhahgardan.Focus();
            }
            else
            {
                // The duplicate check runs only in add mode, so an edit may keep or reuse any name
                // without a prompt.
                if (cmb_edit.SelectedIndex == 0)
                {
                    if (tb_nam_tankhahgardan.Text.Trim().Length != 0)
                    {
                        string d = tb_nam_tankhahgardan.Text.Trim();
                        if (repeatyname(d) == true)
                        {
                            // Answering No cancels the save and returns focus to the name; Yes
                            // goes on and saves the duplicate name.
                            if (MessageBox.Show("اين نام تكراري است آيا از ادامه ثبت مطمئن هستيد؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                this.tb_nam_tankhahgardan.Focus();
                                return;
                            }
                        }
                    }
                }
                // Only the first combo is required; the second combo is not checked here.
                if (this.cmb_tankhahgroup_newtankhah.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع گروه تنخواه گردان را مشخص كنيد");
                    this.cmb_tankhahgroup_newtankhah.Focus();
                    return;
                }
                string p = this.tb_nam_tankhahgardan.Text.Trim();
                // The trimmed name, passed through mainclass.uch and trimmed again, is sent as the
                // last argument of both the add and the update calls.
                var search = mainclass.uch(tb_nam_tankhahgardan.Text.Trim());
                search = search.Trim();

                string tel = ((mainclass.Nz(tb_tel_tankhahgardan.Text.Trim(), "")));
                string adr = ((mainclass.Nz(tb_adr_tankhahgardan.Text.Trim(), "")));
                string yad = ((mainclass.Nz(tb_yad_tankhahgardan.Text.Trim(), "")));

                // Convert.ToInt32 turns a null SelectedValue into 0, so an empty second combo
                // sends idmoin2 = 0 rather than throwing.
                int idmoin = Convert.ToInt32(this.cmb_tankhahgroup_newtankhah.SelectedValue);
                int idmoin2 = Convert.ToInt32(this.cmb_tankhahgroup_newtankhah2.SelectedValue);
                // Passed as the first argument to add_newTankhahgardan; the update call does not
                // take it.
                int num = 7;

                if (cmb_edit.SelectedIndex == 0)
                {
                    if (run_sp.add_newTankhahgardan(num, idmoin, idmoin2, p, tel, adr, yad, search))
                    {
                        MessageBox.Show(p + " ثبت گرديد ", "توجه");
                        mainclass.ClearAllEdit(this, tb_nam_tankhahgardan);
                        cmb_tankhahgroup_newtankhah.Refresh();
                    }
                    else
                    {
                        MessageBox.Show("تنخواه گردان جديد اضافه نشد دوباره امتحان كنيد");
                    }
                }
                else if (cmb_edit.SelectedIndex == 1)
                {
                    int id=0;
                    // The id comes from the grid's current row. The double-click disables the
                    // grid, so this is the row loaded into the editors; with an empty grid the id
                    // stays 0.
                    if (dg_tankhah.RowCount > 0) id = Convert.ToInt32(dg_tankhah.GetRow().Cells["id"].Value);
                    if (run_sp.update_Tankhahgardan(id, idmoin, idmoin2, p, tel, adr, yad, search))
                    {
                        MessageBox.Show("ویرایش با موفقیت انجام شد");
                        mainclass.ClearAllEdit(this, tb_nam_tankhahgardan);
                        cmb_tankhahgroup_newtankhah.Refresh();
                        cmb_tankhahgroup_newtankhah2.Refresh();
                    }
                    else
                    {
                        MessageBox.Show("ویرایش انجام نشد دوباره امتحان كنيد");
                    }
                    // The form goes back to add mode and re-enables the grid whether or not the
                    // update succeeded.
                    cmb_edit.SelectedIndex = 0;
                    btn_sbt_tankhahgardan.Text = cmb_edit.SelectedItem.Value.ToString();
                    dg_tankhah.Enabled = true;
                }
                // These run after either branch, including a failed save, so the typed values are
                // cleared in every case.
                tb_yad_tankhahgardan.Clear();
                tb_nam_tankhahgardan.Clear();
                tb_adr_tankhahgardan.Clear();
                tb_tel_tankhahgardan.Clear();
                fill_dg_tankhah();

            }

        }

		private void btn_newgroup_tankhah_Click(object sender, System.EventArgs e)
		{
			string namegroup;
			int idmoin=0;
			int err=0;
			namegroup=InputBox.Show("لطفا عنوان گروه جديد را وارد كنيد","معرفي  گروه جديد");

			// An empty or whitespace-only title ends the handler before any database call.
			if(String.IsNullOrEmpty(namegroup.Trim()))return;

			SqlConnection new_group_con=new SqlConnection(mainclass.ConString());
			try
			{
				int num =3;

				idmoin =0;

				new_group_con.Open();

				SqlCommand new_group_cmd=new_group_con.CreateCommand();
				new_group_cmd.CommandType=CommandType.StoredProcedure;
				new_group_cmd.CommandText="new_tankhahgardan_sp";
				new_group_cmd.Parameters.AddWithValue("@st",num);
				SqlParameter new_group_outvar=new_group_cmd.Parameters.Add("@outvar",System.Data.SqlDbType.Int);
				new_group_outvar.Direction=ParameterDirection.Output;
				new_group_cmd.ExecuteNonQuery();
				var nid = (int)new_group_cmd.Parameters["@outvar"].Value;
				// Because the addition is checked, an @outvar of int.MaxValue throws
				// OverflowException, which the general catch logs; idmoin then stays 0.
				idmoin = checked(nid + 1);
			}
			catch(SqlException new_group_sqlex)
			{
				MessageBox.Show(extention.setlenformsg(new_group_sqlex.Message),"نرم افزار حسابداري صبا",MessageBoxButtons.OK , MessageBoxIcon.Error , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name,"new_tankhahgardan_sp",extention.setlenformsg(new_group_sqlex.Message),"3");
			}
			catch(Exception new_group_ex)
			{
				run_sp.set_exception_log(this.Name,"no_sp,btn_newgroup_tankhah_Click()",extention.setlenformsg(new_group_ex.Message),"");
			}
			finally{new_group_con.Close();}

			try
			{
				int num =4;
				// SqlConnection can be opened again after Close, so the connection object from the
				// first call is reused.
				new_group_con.Open();

				SqlCommand new_group2_cmd=new_group_con.CreateCommand();
				new_group2_cmd.CommandType=CommandType.StoredProcedure;
				new_group2_cmd.CommandText="new_tankhahgardan_sp";
				new_group2_cmd.Parameters.AddWithValue("@st",num);
				new_group2_cmd.Parameters.AddWithValue("@nam",namegroup.Trim());
				new_group2_cmd.Parameters.AddWithValue("@idmoin",idmoin);
				new_group2_cmd.Parameters.AddWithValue("@idkol",7);
				SqlParameter new_group2_err=new_group2_cmd.Parameters.Add("@err",System.Data.SqlDbType.Int);
				new_group2_err.Direction=ParameterDirection.Output;
				new_group2_cmd.ExecuteNonQuery();
				err = (int)new_group2_cmd.Parameters["@err"].Value;
			}
			catch(SqlException new_group2_sqlex)
			{
				MessageBox.Show(extention.setlenformsg(new_group2_sqlex.Message),"نرم افزار حسابداري صبا",MessageBoxButtons.OK , MessageBoxIcon.Error , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name,"new_tankhahgardan_sp",extention.setlenformsg(new_group2_sqlex.Message),"4");
			}
			catch(Exception new_group2_ex)
			{
				run_sp.set_exception_log(this.Name,"no_sp,btn_newgroup_tankhah_Click()",extention.setlenformsg(new_group2_ex.Message),"");
			}
			finally{new_group_con.Close();}

			// Only a non-zero @err leads to the failure message.
			if(err==0)
			{
				MessageBox.Show(" گروه جديد ثبت شد");
			}
			else
			{
				MessageBox.Show(" گروه جديد ثبت نشد");
			}

			// Reloads the first combo so the new group can be chosen straight away.
			fillcmbtankhahgroup();

		}

		private void btn_sbt_tankhahgardan_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Left jumps directly to the cancel button. Right sends Shift+Tab to move focus to the
			// previous control, and Handled stops the button from processing the key any further.
			if (e.KeyCode == Keys.Left) 
			{
				this.btn_enseraf_tankhah.Focus();
				e.Handled = true;
			}
			if (e.KeyCode == Keys.Right)
			{
				System.Windows.Forms.SendKeys.Send ("+{Tab}"); 
				e.Handled = true;
			}
		}

		/// <summary>
		/// Marking the arrows as input keys makes them reach KeyDown instead of WinForms' own arrow
		/// navigation. For Right, this handler also sends Shift+Tab itself.
		/// </summary>
		private void btn_sbt_tankhahgardan_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Left) 
			{
				e.IsInputKey=true; 
			}
			if (e.KeyCode == Keys.Right)
			{
				System.Windows.Forms.SendKeys.Send("+{Tab}");
				e.IsInputKey=true;
			}
		}

		private void btn_enseraf_tankhah_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Left moves focus to the new-group button; Right moves back with Shift+Tab.
			if (e.KeyCode == Keys.Left) 
			{
				this.btn_newgroup_tankhah.Focus();
				e.Handled = true;
			}
			if (e.KeyCode == Keys.Right)
			{
				System.Windows.Forms.SendKeys.Send ("+{Tab}"); 
				e.Handled = true;
			}
		}

		/// <summary>
		/// Lets both arrow keys reach this button's KeyDown handler.
		/// </summary>
		private void btn_enseraf_tankhah_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right) e.IsInputKey=true;
		}

		private void btn_newgroup_tankhah_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Left sends Tab to move forward and Right sends Shift+Tab to move back.
			if (e.KeyCode == Keys.Left) 
			{
				System.Windows.Forms.SendKeys.Send("{Tab}");	
				e.Handled = true;
			}
			if (e.KeyCode == Keys.Right)
			{
				System.Windows.Forms.SendKeys.Send ("+{Tab}"); 
				e.Handled = true;
			}
		}

		/// <summary>
		/// Lets both arrow keys reach this button's KeyDown handler.
		/// </summary>
		private void btn_newgroup_tankhah_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right) e.IsInputKey=true;
		}

		private void newtankhahgardan_Leave(object sender, System.EventArgs e)
		{
		}

		private void newtankhahgardan_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
            myclass.s.frm_close(this);
		}

		/// <summary>
		/// Each text box's Enter and Leave handlers pass the same control to two myclass.s calls.
		/// The combo boxes further down make only the first of those calls.
		/// </summary>
		private void tb_nam_tankhahgardan_Enter(object sender, System.EventArgs e)
		{
            myclass.s.enter(sender);
            myclass.s.tb_ew(this.tb_nam_tankhahgardan);
		}

		private void tb_nam_tankhahgardan_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
            myclass.s.tb_lw(this.tb_nam_tankhahgardan);
		}

		private void tb_tel_tankhahgardan_Enter(object sender, System.EventArgs e)
		{
            myclass.s.enter(sender);
            myclass.s.tb_ew(this.tb_tel_tankhahgardan);
		}

		private void tb_tel_tankhahgardan_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
            myclass.s.tb_lw(this.tb_tel_tankhahgardan);
		}

		private void tb_adr_tankhahgardan_Enter(object sender, System.EventArgs e)
		{
            myclass.s.enter(sender);
            myclass.s.tb_ew(this.tb_adr_tankhahgardan);
		}

		private void tb_adr_tankhahgardan_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
            myclass.s.tb_lw(this.tb_adr_tankhahgardan);
		}

		private void tb_yad_tankhahgardan_Enter(object sender, System.EventArgs e)
		{
            myclass.s.enter(sender);
            myclass.s.tb_ew(this.tb_yad_tankhahgardan);
		}

		private void tb_yad_tankhahgardan_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
            myclass.s.tb_lw(this.tb_yad_tankhahgardan);
		}

		private void cmb_tankhahgroup_newtankhah_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Copies the current row into the editors and switches to edit mode, so the next submit
		/// updates that row. The grid is disabled so its current row cannot change before submit
		/// reads the id.
		/// </summary>
		private void dg_tankhah_DoubleClick(object sender, System.EventArgs e)
		{
            #region "dg_tankhah_DoubleClick"
            if (dg_tankhah.RowCount == 0) return;
            dg_tankhah.Enabled = false;
            tb_nam_tankhahgardan.Text = dg_tankhah.GetRow().Cells["nam"].Value.ToString();
            // The first combo is set only when it has items, while the second is set without a
            // check. Both take the row's id values converted to int.
            if (cmb_tankhahgroup_newtankhah.Items.Count > 0) cmb_tankhahgroup_newtankhah.SelectedValue = Convert.ToInt32(dg_tankhah.GetRow().Cells["idmoin"].Value);
            cmb_tankhahgroup_newtankhah2.SelectedValue = Convert.ToInt32(dg_tankhah.GetRow().Cells["idmoin2"].Value);
            // ToString on a DBNull cell yields an empty string before the value reaches
            // mainclass.Nz.
            tb_tel_tankhahgardan.Text = mainclass.Nz(dg_tankhah.GetRow().Cells["tel"].Value.ToString(), "");
            tb_adr_tankhahgardan.Text = mainclass.Nz(dg_tankhah.GetRow().Cells["adr"].Value.ToString(), "");
            tb_yad_tankhahgardan.Text = mainclass.Nz(dg_tankhah.GetRow().Cells["yad"].Value.ToString(), "");
            if (cmb_edit.Items.Count > 0) cmb_edit.SelectedIndex = 1;
            // Changes the submit button's caption to the edit item's value.
            btn_sbt_tankhahgardan.Text = cmb_edit.SelectedItem.Value.ToString();
            this.tb_nam_tankhahgardan.Focus();
            // Places the caret at the end of the loaded name.
            tb_nam_tankhahgardan.SelectionStart = this.tb_nam_tankhahgardan.Text.Length;
            #endregion
        }

		private void btn_del_tankhah_Click(object sender, System.EventArgs e)
		{
            if (dg_tankhah.RowCount == 0) return;
            if (MessageBox.Show("آيا مي خواهيد   " + dg_tankhah.CurrentRow.Cells["nam"].Value.ToString() + " حذف شود", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                decimal mand = 0;
                var con1 = new SqlConnection(mainclass.ConString());
                var da1 = new DataSet();
                try
                {
                    int num = 7;
                    da1.Clear();
                    con1.Open();

                    SqlCommand cmd1 = con1.CreateCommand();
                    cmd1.CommandType = CommandType.StoredProcedure;
                    cmd1.CommandText = "new_tankhahgardan_sp";
                    cmd1.Parameters.AddWithValue("@st", num);
                    cmd1.Parameters.AddWithValue("@idtaf", Convert.ToInt32(dg_tankhah.CurrentRow.Cells["id"].Value));
                    SqlDataAdapter a1 = new SqlDataAdapter(cmd1);
                    a1.Fill(da1);
                }
                catch (SqlException S1_Ex)
                {
                    MessageBox.Show(extention.setlenformsg(S1_Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "new_tankhahgardan_sp", extention.setlenformsg(S1_Ex.Message), "7");
                }
                catch (Exception t)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,btn_del_tankhah_Click()", extention.setlenformsg(t.Message), "");
                }
                finally
                {
                    con1.Close();
                }

                if (da1.Tables[0].Rows.Count > 0)
                    mand = Convert.ToDecimal(mainclass.Nz(da1.Tables[0].Rows[0]["mand"].ToString(), "0"));
                else
                    mand = 0;

                if (mand != 0)
                {
                    MessageBox.Show("حذف امکان پذیر نیست ، این کارپرداز مانده دارد", "هشدار",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                }
                else if (Convert.ToInt32(da1.Tables[1].Rows[0]["c"]) != 0)
                {
                    MessageBox.Show("حذف امکان پذیر نیست ، این کارپرداز چک دارد", "هشدار",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                               MessageBoxOptions.RightAlign);
                }
                else
                {
                    // Instead of deleting the row, sets stut to 1 on the matching tafseal row,
                    // then reloads the grid.
                    mainclass.runsql("update tafseal set stut=1 where id=" + Convert.ToInt32(dg_tankhah.CurrentRow.Cells["id"].Value).ToString());
                    fill_dg_tankhah();
                }

            }
		}

		/// <summary>
		/// A null or zero SelectedValue converts to 0, which shows the warning and puts focus back
		/// on the combo.
		/// </summary>
		private void cmb_tankhahgroup_newtankhah_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
            if (Convert.ToInt32(this.cmb_tankhahgroup_newtankhah.SelectedValue) == 0)
            {
                MessageBox.Show("لطفا گروه تنخواه گردان را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_tankhahgroup_newtankhah.Focus();
                return;
            }
		}

		private void tb_yad_tankhahgardan_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Return in the note box sends focus to the grid.
			if(e.KeyCode==Keys.Return)this.dg_tankhah.Focus();
		}

		private void dg_tankhah_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            // Pause passes the grid to myclass.s.remove_gridex_sorts.
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_tankhah);
            }
			// Return on the grid loads the current row for editing, exactly as a double-click
			// does.
			if(e.KeyCode==Keys.Return)
			{
                this.dg_tankhah_DoubleClick(sender, e);
			}
		}

        private void newtankhahgardan_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }





        public void fillcmbtankhahgroup2()
        {
            SqlConnection newtankhahcon = new SqlConnection(mainclass.ConString());
            try
            {
                int num = 8;

                DataSet newtankhgardanda = new DataSet();
                newtankhgardanda.Clear();
                newtankhahcon.Open();

                SqlCommand newtankhahcmd = newtankhahcon.CreateCommand();
                newtankhahcmd.CommandType = CommandType.StoredProcedure;
                newtankhahcmd.CommandText = "new_tankhahgardan_sp";
                newtankhahcmd.Parameters.AddWithValue("@st", num);
                SqlDataAdapter newtankhaha = new SqlDataAdapter(newtankhahcmd);
                newtankhaha.Fill(newtankhgardanda);
                this.cmb_tankhahgroup_newtankhah2.DataSource = newtankhgardanda.Tables[0];
                this.cmb_tankhahgroup_newtankhah2.DisplayMember = "msharh";
                this.cmb_tankhahgroup_newtankhah2.ValueMember = "id";

            }
            catch (SqlException newtankhahg_sqlex)
            {
                MessageBox.Show(extention.setlenformsg(newtankhahg_sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "new_tankhahgardan_sp", extention.setlenformsg(newtankhahg_sqlex.Message), "0");
            }
            catch (Exception newtankhahg_ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmbtankhahgroup()", extention.setlenformsg(newtankhahg_ex.Message), "");
            }
            finally { newtankhahcon.Close(); }

        }

        private void cmb_tankhahgroup_newtankhah2_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_edit_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_tankhahgroup_newtankhah_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_tankhahgroup_newtankhah2_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_edit_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, System.EventArgs e)
        {
            helpsaba.show(this);
        }

        private void newtankhahgardan_Resize(object sender, System.EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base form release its controls.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_tankhah_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(newtankhahgardan));
            Janus.Windows.EditControls.UIComboBoxItem cmb_edit_Item0 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem cmb_edit_Item1 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.lb_nam_tankhah = new System.Windows.Forms.Label();
            this.tb_nam_tankhahgardan = new System.Windows.Forms.TextBox();
            this.lb_tel_tankhahgardan = new System.Windows.Forms.Label();
            this.tb_tel_tankhahgardan = new System.Windows.Forms.TextBox();
            this.lb_adr_tankhahgardan = new System.Windows.Forms.Label();
            this.tb_adr_tankhahgardan = new System.Windows.Forms.TextBox();
            this.lb_yad_tankhahgardan = new System.Windows.Forms.Label();
            this.tb_yad_tankhahgardan = new System.Windows.Forms.TextBox();
            this.lb_tankhahgroup_newtankhah = new System.Windows.Forms.Label();
            this.cmb_tankhahgroup_newtankhah = new Janus.Windows.EditControls.UIComboBox();
            this.btn_sbt_tankhahgardan = new Janus.Windows.EditControls.UIButton();
            this.btn_enseraf_tankhah = new Janus.Windows.EditControls.UIButton();
            this.btn_newgroup_tankhah = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_tankhahgroup_newtankhah2 = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_tankhah = new Janus.Windows.GridEX.GridEX();
            this.btn_del_tankhah = new Janus.Windows.EditControls.UIButton();
            this.cmb_edit = new Janus.Windows.EditControls.UIComboBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tankhah)).BeginInit();
            this.ResumeLayout();
            // 
            // lb_nam_tankhah
            // 
            this.lb_nam_tankhah.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lb_nam_tankhah.AutoSize = true;
            this.lb_nam_tankhah.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_nam_tankhah.Location = new System.Drawing.Point(467, 10);
            this.lb_nam_tankhah.Name = "lb_nam_tankhah";
            this.lb_nam_tankhah.Size = new System.Drawing.Size(103, 16);
            this.lb_nam_tankhah.TabIndex = 0;
            this.lb_nam_tankhah.Text = "نام تنخواه گردان :";
            // 
            // tb_nam_tankhahgardan
            // 
            this.tb_nam_tankhahgardan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tb_nam_tankhahgardan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam_tankhahgardan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_nam_tankhahgardan.Location = new System.Drawing.Point(308, 7);
            this.tb_nam_tankhahgardan.Name = "tb_nam_tankhahgardan";
            this.tb_nam_tankhahgardan.Size = new System.Drawing.Size(153, 23);
            this.tb_nam_tankhahgardan.TabIndex = 0;
            this.tb_nam_tankhahgardan.Tag = "lb_nam_tankhah,in";
            this.tb_nam_tankhahgardan.Leave += new System.EventHandler(this.tb_nam_tankhahgardan_Leave);
            this.tb_nam_tankhahgardan.Enter += new System.EventHandler(this.tb_nam_tankhahgardan_Enter);
            // 
            // lb_tel_tankhahgardan
            // 
            this.lb_tel_tankhahgardan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lb_tel_tankhahgardan.AutoSize = true;
            this.lb_tel_tankhahgardan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_tel_tankhahgardan.Location = new System.Drawing.Point(524, 39);
            this.lb_tel_tankhahgardan.Name = "lb_tel_tankhahgardan";
            this.lb_tel_tankhahgardan.Size = new System.Drawing.Size(43, 16);
            this.lb_tel_tankhahgardan.TabIndex = 2;
            this.lb_tel_tankhahgardan.Text = "تلفن :";
            // 
            // tb_tel_tankhahgardan
            // 
            this.tb_tel_tankhahgardan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tb_tel_tankhahgardan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tel_tankhahgardan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_tel_tankhahgardan.Location = new System.Drawing.Point(308, 36);
            this.tb_tel_tankhahgardan.Name = "tb_tel_tankhahgardan";
            this.tb_tel_tankhahgardan.Size = new System.Drawing.Size(153, 23);
            this.tb_tel_tankhahgardan.TabIndex = 2;
            this.tb_tel_tankhahgardan.Tag = "lb_tel_tankhahgardan,in";
            this.tb_tel_tankhahgardan.Leave += new System.EventHandler(this.tb_tel_tankhahgardan_Leave);
            this.tb_tel_tankhahgardan.Enter += new System.EventHandler(this.tb_tel_tankhahgardan_Enter);
            // 
            // lb_adr_tankhahgardan
            // 
            this.lb_adr_tankhahgardan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lb_adr_tankhahgardan.AutoSize = true;
            this.lb_adr_tankhahgardan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_adr_tankhahgardan.Location = new System.Drawing.Point(520, 72);
            this.lb_adr_tankhahgardan.Name = "lb_adr_tankhahgardan";
            this.lb_adr_tankhahgardan.Size = new System.Drawing.Size(47, 16);
            this.lb_adr_tankhahgardan.TabIndex = 4;
            this.lb_adr_tankhahgardan.Text = "آدرس :";
            // 
            // tb_adr_tankhahgardan
            // 
            this.tb_adr_tankhahgardan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tb_adr_tankhahgardan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_adr_tankhahgardan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_adr_tankhahgardan.Location = new System.Drawing.Point(308, 69);
            this.tb_adr_tankhahgardan.Name = "tb_adr_tankhahgardan";
            this.tb_adr_tankhahgardan.Size = new System.Drawing.Size(153, 23);
            this.tb_adr_tankhahgardan.TabIndex = 3;
            this.tb_adr_tankhahgardan.Tag = "lb_adr_tankhahgardan,in";
            this.tb_adr_tankhahgardan.Leave += new System.EventHandler(this.tb_adr_tankhahgardan_Leave);
            this.tb_adr_tankhahgardan.Enter += new System.EventHandler(this.tb_adr_tankhahgardan_Enter);
            // 
            // lb_yad_tankhahgardan
            // 
            this.lb_yad_tankhahgardan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lb_yad_tankhahgardan.AutoSize = true;
            this.lb_yad_tankhahgardan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_yad_tankhahgardan.Location = new System.Drawing.Point(513, 104);
            this.lb_yad_tankhahgardan.Name = "lb_yad_tankhahgardan";
            this.lb_yad_tankhahgardan.Size = new System.Drawing.Size(60, 16);
            this.lb_yad_tankhahgardan.TabIndex = 6;
            this.lb_yad_tankhahgardan.Text = "يادداشت ";
            // 
            // tb_yad_tankhahgardan
            // 
            this.tb_yad_tankhahgardan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tb_yad_tankhahgardan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_yad_tankhahgardan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_yad_tankhahgardan.Location = new System.Drawing.Point(11, 101);
            this.tb_yad_tankhahgardan.Multiline = true;
            this.tb_yad_tankhahgardan.Name = "tb_yad_tankhahgardan";
            this.tb_yad_tankhahgardan.Size = new System.Drawing.Size(450, 49);
            this.tb_yad_tankhahgardan.TabIndex = 4;
            this.tb_yad_tankhahgardan.Tag = "lb_yad_tankhahgardan,in";
            this.tb_yad_tankhahgardan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_yad_tankhahgardan_KeyDown);
            this.tb_yad_tankhahgardan.Leave += new System.EventHandler(this.tb_yad_tankhahgardan_Leave);
            this.tb_yad_tankhahgardan.Enter += new System.EventHandler(this.tb_yad_tankhahgardan_Enter);
            // 
            // lb_tankhahgroup_newtankhah
            // 
            this.lb_tankhahgroup_newtankhah.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lb_tankhahgroup_newtankhah.AutoSize = true;
            this.lb_tankhahgroup_newtankhah.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_tankhahgroup_newtankhah.Location = new System.Drawing.Point(191, 10);
            this.lb_tankhahgroup_newtankhah.Name = "lb_tankhahgroup_newtankhah";
            this.lb_tankhahgroup_newtankhah.Size = new System.Drawing.Size(111, 16);
            this.lb_tankhahgroup_newtankhah.TabIndex = 8;
            this.lb_tankhahgroup_newtankhah.Text = "معین تنخواه گردان:";
            // 
            // cmb_tankhahgroup_newtankhah
            // 
            this.cmb_tankhahgroup_newtankhah.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmb_tankhahgroup_newtankhah.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.cmb_tankhahgroup_newtankhah.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_tankhahgroup_newtankhah.Location = new System.Drawing.Point(11, 7);
            this.cmb_tankhahgroup_newtankhah.Name = "cmb_tankhahgroup_newtankhah";
            this.cmb_tankhahgroup_newtankhah.Size = new System.Drawing.Size(153, 23);
            this.cmb_tankhahgroup_newtankhah.TabIndex = 1;
            this.cmb_tankhahgroup_newtankhah.Tag = "lb_tankhahgroup_newtankhah,in";
            this.cmb_tankhahgroup_newtankhah.SelectedIndexChanged += new System.EventHandler(this.cmb_tankhahgroup_newtankhah_SelectedIndexChanged);
            this.cmb_tankhahgroup_newtankhah.Leave += new System.EventHandler(this.cmb_tankhahgroup_newtankhah_Leave);
            this.cmb_tankhahgroup_newtankhah.Enter += new System.EventHandler(this.cmb_tankhahgroup_newtankhah_Enter);
            // 
            // btn_sbt_tankhahgardan
            // 
            this.btn_sbt_tankhahgardan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_sbt_tankhahgardan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_sbt_tankhahgardan.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_sbt_tankhahgardan.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_sbt_tankhahgardan.Location = new System.Drawing.Point(522, 351);
            this.btn_sbt_tankhahgardan.Name = "btn_sbt_tankhahgardan";
            this.btn_sbt_tankhahgardan.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sbt_tankhahgardan.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sbt_tankhahgardan.Size = new System.Drawing.Size(60, 60);
            this.btn_sbt_tankhahgardan.TabIndex = 2;
            this.btn_sbt_tankhahgardan.Tag = "sa";
            this.btn_sbt_tankhahgardan.Text = "ثبت";
            this.btn_sbt_tankhahgardan.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sbt_tankhahgardan.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_sbt_tankhahgardan_PreviewKeyDown);
            this.btn_sbt_tankhahgardan.Click += new System.EventHandler(this.btn_sbt_tankhahgardan_Click);
            this.btn_sbt_tankhahgardan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_sbt_tankhahgardan_KeyDown);
            // 
            // btn_enseraf_tankhah
            // 
            this.btn_enseraf_tankhah.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_enseraf_tankhah.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_enseraf_tankhah.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_enseraf_tankhah.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_enseraf_tankhah.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_enseraf_tankhah.Location = new System.Drawing.Point(327, 351);
            this.btn_enseraf_tankhah.Name = "btn_enseraf_tankhah";
            this.btn_enseraf_tankhah.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_enseraf_tankhah.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_enseraf_tankhah.Size = new System.Drawing.Size(60, 60);
            this.btn_enseraf_tankhah.TabIndex = 5;
            this.btn_enseraf_tankhah.Tag = "ca";
            this.btn_enseraf_tankhah.Text = "انصراف";
            this.btn_enseraf_tankhah.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_enseraf_tankhah.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_enseraf_tankhah_PreviewKeyDown);
            this.btn_enseraf_tankhah.Click += new System.EventHandler(this.btn_enseraf_tankhah_Click);
            this.btn_enseraf_tankhah.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_enseraf_tankhah_KeyDown);
            // 
            // btn_newgroup_tankhah
            // 
            this.btn_newgroup_tankhah.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_newgroup_tankhah.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_newgroup_tankhah.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_newgroup_tankhah.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_newgroup_tankhah.Location = new System.Drawing.Point(447, 351);
            this.btn_newgroup_tankhah.Name = "btn_newgroup_tankhah";
            this.btn_newgroup_tankhah.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_newgroup_tankhah.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_newgroup_tankhah.Size = new System.Drawing.Size(75, 60);
            this.btn_newgroup_tankhah.TabIndex = 3;
            this.btn_newgroup_tankhah.Tag = "ne.gr";
            this.btn_newgroup_tankhah.Text = "گروه جديد";
            this.btn_newgroup_tankhah.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_newgroup_tankhah.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_newgroup_tankhah_PreviewKeyDown);
            this.btn_newgroup_tankhah.Click += new System.EventHandler(this.btn_newgroup_tankhah_Click);
            this.btn_newgroup_tankhah.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_newgroup_tankhah_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cmb_tankhahgroup_newtankhah2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_nam_tankhahgardan);
            this.panel1.Controls.Add(this.lb_nam_tankhah);
            this.panel1.Controls.Add(this.cmb_tankhahgroup_newtankhah);
            this.panel1.Controls.Add(this.lb_tankhahgroup_newtankhah);
            this.panel1.Controls.Add(this.tb_yad_tankhahgardan);
            this.panel1.Controls.Add(this.tb_tel_tankhahgardan);
            this.panel1.Controls.Add(this.lb_yad_tankhahgardan);
            this.panel1.Controls.Add(this.lb_tel_tankhahgardan);
            this.panel1.Controls.Add(this.tb_adr_tankhahgardan);
            this.panel1.Controls.Add(this.lb_adr_tankhahgardan);
            this.panel1.Location = new System.Drawing.Point(6, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(576, 155);
            this.panel1.TabIndex = 0;
            // 
            // cmb_tankhahgroup_newtankhah2
            // 
            this.cmb_tankhahgroup_newtankhah2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmb_tankhahgroup_newtankhah2.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.cmb_tankhahgroup_newtankhah2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_tankhahgroup_newtankhah2.Location = new System.Drawing.Point(11, 36);
            this.cmb_tankhahgroup_newtankhah2.Name = "cmb_tankhahgroup_newtankhah2";
            this.cmb_tankhahgroup_newtankhah2.Size = new System.Drawing.Size(153, 23);
            this.cmb_tankhahgroup_newtankhah2.TabIndex = 10;
            this.cmb_tankhahgroup_newtankhah2.Tag = "label1,in";
            this.cmb_tankhahgroup_newtankhah2.Leave += new System.EventHandler(this.cmb_tankhahgroup_newtankhah2_Leave);
            this.cmb_tankhahgroup_newtankhah2.Enter += new System.EventHandler(this.cmb_tankhahgroup_newtankhah2_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(168, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "معین چکهای دریافتنی:";
            // 
            // dg_tankhah
            // 
            this.dg_tankhah.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_tankhah_DesignTimeLayout.LayoutString = resources.GetString("dg_tankhah_DesignTimeLayout.LayoutString");
            this.dg_tankhah.DesignTimeLayout = dg_tankhah_DesignTimeLayout;
            this.dg_tankhah.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_tankhah.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tankhah.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tankhah.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tankhah.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_tankhah.GroupByBoxVisible = false;
            this.dg_tankhah.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_tankhah.Location = new System.Drawing.Point(6, 165);
            this.dg_tankhah.Name = "dg_tankhah";
            this.dg_tankhah.RecordNavigator = true;
            this.dg_tankhah.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tankhah.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tankhah.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tankhah.Size = new System.Drawing.Size(576, 181);
            this.dg_tankhah.TabIndex = 1;
            this.dg_tankhah.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_tankhah.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_tankhah.DoubleClick += new System.EventHandler(this.dg_tankhah_DoubleClick);
            this.dg_tankhah.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_tankhah_KeyDown);
            // 
            // btn_del_tankhah
            // 
            this.btn_del_tankhah.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_del_tankhah.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_del_tankhah.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_del_tankhah.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_del_tankhah.Location = new System.Drawing.Point(387, 351);
            this.btn_del_tankhah.Name = "btn_del_tankhah";
            this.btn_del_tankhah.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del_tankhah.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del_tankhah.Size = new System.Drawing.Size(60, 60);
            this.btn_del_tankhah.TabIndex = 4;
            this.btn_del_tankhah.Tag = "de";
            this.btn_del_tankhah.Text = "حذف";
            this.btn_del_tankhah.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_del_tankhah.Click += new System.EventHandler(this.btn_del_tankhah_Click);
            // 
            // cmb_edit
            // 
            this.cmb_edit.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            cmb_edit_Item0.FormatStyle.Alpha = 0;
            cmb_edit_Item0.IsSeparator = false;
            cmb_edit_Item0.Text = "ثبت";
            cmb_edit_Item1.FormatStyle.Alpha = 0;
            cmb_edit_Item1.IsSeparator = false;
            cmb_edit_Item1.Text = "ذخیره";
            this.cmb_edit.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            cmb_edit_Item0,
            cmb_edit_Item1});
            this.cmb_edit.Location = new System.Drawing.Point(6, 352);
            this.cmb_edit.Name = "cmb_edit";
            this.cmb_edit.Size = new System.Drawing.Size(49, 20);
            this.cmb_edit.TabIndex = 24;
            this.cmb_edit.Visible = false;
            this.cmb_edit.Leave += new System.EventHandler(this.cmb_edit_Leave);
            this.cmb_edit.Enter += new System.EventHandler(this.cmb_edit_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_help.Location = new System.Drawing.Point(6, 351);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 62;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // newtankhahgardan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btn_enseraf_tankhah;
            this.ClientSize = new System.Drawing.Size(590, 415);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_del_tankhah);
            this.Controls.Add(this.cmb_edit);
            this.Controls.Add(this.dg_tankhah);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_newgroup_tankhah);
            this.Controls.Add(this.btn_enseraf_tankhah);
            this.Controls.Add(this.btn_sbt_tankhahgardan);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "newtankhahgardan";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعريف تنخواه گردان";
            this.Load += new System.EventHandler(this.newtankhahgardan_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.newtankhahgardan_FormClosed);
            this.Leave += new System.EventHandler(this.newtankhahgardan_Leave);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.newtankhahgardan_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.newtankhahgardan_FormClosing);
            this.Resize += new System.EventHandler(this.newtankhahgardan_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newtankhahgardan_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tankhah)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

	
	
	}
}
