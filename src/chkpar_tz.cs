/*
 * Dialog that records a cheque for a party picked from a searchable grid. It either inserts a new
 * record or updates the one whose id a caller puts in the public tb_idtmpchk before the form
 * loads. On load, the grid is filled through run_sp.search_cast_chk_par_tz using a LIKE pattern
 * kept in the hidden cchar box, and the bank combo is bound from stored procedure sabt_chk_par_tz.
 * Typing on the grid narrows that pattern, Enter copies the current row's id into the hidden
 * tb_idcastchkdar, and choosing a bank fills the read-only account number box. bt_sabt_Click then
 * validates the fields in a fixed order, calls the insert or edit procedure, and closes the form
 * on success.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;


namespace CYVELIN
{	
public class chkpar_tz : System.Windows.Forms.Form
{
	/// <summary>
	/// Characters typed on the grid since the last reset. fill_dgcast searches on "%" + this + "%"
	/// through cchar, so typing "ab" gives the pattern "%ab%". It is cleared by Left or Right on
	/// the grid and after a successful insert.
	/// </summary>
	private string sstr_cast="";

	private System.Windows.Forms.TextBox tb_tovzihat_dar;

	private System.Windows.Forms.TextBox tb_shhesab_dar;

	private System.Windows.Forms.TextBox tb_sarresid_dar;

	private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mab_dar;

	private System.Windows.Forms.TextBox tb_shcheck;

	private System.Windows.Forms.Label label5;

	private System.Windows.Forms.Label label6;

	private System.Windows.Forms.Label label4;

	private System.Windows.Forms.Label label3;

	private System.Windows.Forms.Label label2;

	private System.Windows.Forms.Label label1;

	private Janus.Windows.EditControls.UIGroupBox panel1;

	private Janus.Windows.EditControls.UIButton bt_sabt;

	private Janus.Windows.EditControls.UIButton bt_enseraf;

	public Janus.Windows.GridEX.GridEX dg_cast_par;

	/// <summary>
	/// Hidden box holding the LIKE pattern passed to search_cast_chk_par_tz; "%%" matches every
	/// row.
	/// </summary>
	private System.Windows.Forms.TextBox cchar;

	/// <summary>
	/// Hidden box holding the id of the party row chosen with Enter, or of the record being edited.
	/// bt_sabt_Click refuses to save while it converts to 0.
	/// </summary>
	private System.Windows.Forms.TextBox tb_idcastchkdar;

	/// <summary>
	/// True only while fill_cmbbank assigns the combo's DataSource, so
	/// mcb_bank_SelectedValueChanged skips its lookup for the selection changes that binding
	/// raises.
	/// </summary>
	private bool flag_load=false;

	// Required designer variable.
	private System.ComponentModel.IContainer components = null;
	
	private Janus.Windows.EditControls.UIComboBox mcb_bank;

	/// <summary>
	/// Public so the opener can set an existing record's id before showing the form. "0" (the
	/// designer default) or empty means a new record; any other number switches Load and
	/// bt_sabt_Click into edit mode.
	/// </summary>
	public TextBox tb_idtmpchk;	

	private Janus.Windows.EditControls.UIButton btn_help;


	public chkpar_tz()
	{
		InitializeComponent();
	}

	private void chkdar_eft_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
	{
		myclass.s.frm_close(this);
	}

	private void chkdar_eft_FormClosing(object sender, FormClosingEventArgs e)
	{
	    // Settings are saved while the form is closing, before FormClosed passes the form to
	    // frm_close.
	    myclass.s.save_form_setting(this);
	}
	
	private void dg_cast_dar_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		if (e.Button == System.Windows.Forms.MouseButtons.Right)
		{
			// Right-click opens a settings window for this grid; Show is modeless, so this form
			// stays usable while it is open.
			frmgridxsetting frm=new frmgridxsetting(dg_cast_par);
			frm.Show();
		}
	}

	private void chkdar_eft_KeyDown(object sender, KeyEventArgs e)
	{
		System.Windows.Forms.Keys key = e.KeyCode;

		if ((key == System.Windows.Forms.Keys.Escape))
		{
			this.Close();
		}
	}

	private void fill_dgcast()
	{
		DataSet ds = new DataSet();
 		// The empty DataSet created above is replaced by the returned one. Only its first table is
 		// bound, so the grid shows the rows matching the pattern currently in cchar.
 		ds = run_sp.search_cast_chk_par_tz(mainclass.uch(cchar.Text));
		dg_cast_par.DataSource=ds.Tables[0];
	}
	public void fill_cmbbank()
	{
				
		// The connection is opened inside try and closed in finally, so it is closed whether Fill
		// succeeds or throws.
		SqlConnection cn=new SqlConnection(mainclass.ConString());
		DataSet ds=new DataSet();
		try
		{
			cn.Open();
			SqlCommand cmd=cn.CreateCommand();
			cmd.CommandType=CommandType.StoredProcedure;
			cmd.CommandText="sabt_chk_par_tz";
			// Mode 4 of sabt_chk_par_tz returns the bank list. Its nam column is displayed and its
			// id column becomes SelectedValue.
			cmd.Parameters.AddWithValue("@st",4);
		
			SqlDataAdapter adapt=new SqlDataAdapter(cmd);
			ds.Clear();
			adapt.Fill(ds);
			// Raised before DataSource is assigned and lowered afterwards, so selection events
			// caused by binding do not query account numbers.
			flag_load=true;

			mcb_bank.DataSource=ds.Tables[0];
			mcb_bank.DisplayMember="nam";
			mcb_bank.ValueMember="id";
			flag_load=false;
		}
		catch (SqlException ex)
		{
			// SQL errors are shown to the user and logged with the procedure name and mode "4".
			MessageBox.Show(extention.setlenformsg(ex.Message),"نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
			run_sp.set_exception_log(this.Name,"sabt_chk_par_tz",extention.setlenformsg(ex.Message),"4");
		}
		catch (Exception ex)
		{
			// Any other exception is only logged, leaving the combo unbound without a message.
			run_sp.set_exception_log(this.Name,"fill_cmbbank()",extention.setlenformsg(ex.Message),"");
		}
		finally
		{
			cn.Close();
		}
	}
	
	private void chkdar_eft_Load(object sender, System.EventArgs e)
	{
		myclass.s.frm_load(this);
		// KeyPreview lets chkdar_eft_KeyDown see keys before the focused control does, so Escape
		// closes the form from any field.
		this.KeyPreview=true;
		rpti.userset();

		if (globalvarable.grid_setting)
		{
		 dg_cast_par.LoadComponentSettings();
		}

			// Starting with "%%" lists every party before anything is typed.
			cchar.Text="%%";			
			fill_dgcast();
			fill_cmbbank();
			// Clears the selection that binding made. The change handler returns early on index
			// -1, so the account box is left untouched here.
			mcb_bank.SelectedIndex=-1;

			// Edit mode: a nonzero id in tb_idtmpchk loads that record into the fields. Nz turns
			// an empty value into "0", which skips the block.
			if (!string.IsNullOrEmpty(tb_idtmpchk.Text.Trim()))
			{
				int id_f=System.Convert.ToInt32(mainclass.Nz(tb_idtmpchk.Text,"0"));


				if (id_f!=0)
				{
					DataSet ds=run_sp.select_chkefte_edit(id_f);

					if (ds.Tables[0].Rows.Count>0)
					{					
						// Setting the bank raises SelectedValueChanged, which fills tb_shhesab_dar
						// from the bank. The assignment two lines down then replaces it with the
						// stored account number, so these steps must stay in this order.
						mcb_bank.SelectedValue= System.Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idtafseal"].ToString(),"0"));
						this.tb_shcheck.Text=mainclass.Nz(ds.Tables[0].Rows[0]["sh"].ToString(),"");
						this.tb_shhesab_dar.Text=mainclass.Nz(ds.Tables[0].Rows[0]["shhasab"].ToString(),"");
						this.tb_sarresid_dar.Text=mainclass.Nz(ds.Tables[0].Rows[0]["paydate"].ToString(),"");
						this.ntb_mab_dar.Value=System.Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["mab"].ToString(),""));
						this.tb_tovzihat_dar.Text=mainclass.Nz(ds.Tables[0].Rows[0]["yad"].ToString(),"");		
						tb_idcastchkdar.Text= mainclass.Nz(ds.Tables[0].Rows[0]["idcast"].ToString(),"");
							
						// The stored party id moves the grid to that row. A failed Find is logged,
						// not shown, and the load still completes.
						int idttt=System.Convert.ToInt32(tb_idcastchkdar.Text);
						dg_cast_par.Focus();
						try
						{
							dg_cast_par.Find(dg_cast_par.RootTable.Columns["id"],Janus.Windows.GridEX.ConditionOperator.Equal,idttt,0,1);
						}
						catch (Exception ex)
						{
							run_sp.set_exception_log(this.Name,"no_sp,dg_cast_par.Find-chkpar_eft_Load()",extention.setlenformsg(ex.Message),"");
						}

					}
					ds.Dispose();
				}
			}		
	}

	private void dg_cast_dar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		// Pause removes any sorting the user applied to the grid.
		if (e.KeyCode == Keys.Pause)
			myclass.s.remove_gridex_sorts(dg_cast_par);

		switch (e.KeyCode)
		{
			// Left and Right both clear the typed search and reload every row.
			case System.Windows.Forms.Keys.Left:  
				sstr_cast="";
				cchar.Text="%%";
				fill_dgcast();
				break;
			case System.Windows.Forms.Keys.Right:  
				sstr_cast="";
				cchar.Text="%%";
				fill_dgcast();
				break;
			// Up and Down are left to the grid's own row navigation.
			case System.Windows.Forms.Keys.Up:  
				break;
			case System.Windows.Forms.Keys.Down:  
				break;
			case System.Windows.Forms.Keys.Enter:  
				// Enter on a non-empty grid records the current row's id as the chosen party and
				// moves focus to the bank combo. On an empty grid nothing is chosen.
				if (dg_cast_par.RowCount>0)
				{
					tb_idcastchkdar.Text=mainclass.Nz(dg_cast_par.GetRow().Cells["id"].Value.ToString(),"0");
					mcb_bank.Focus();

				}
				break;
		}
	}

	private void dg_cast_dar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		// Keys that fall outside every accepted range are ignored. A key is added to the search
		// when its code is 65–90 or 97–122, 128–254, 1515–1740, or 40–57 except 47. Example: 'a'
		// (97) then '5' (53) gives cchar "%a5%" and reloads the grid; '/' (47), space (32) and
		// Backspace (8) change nothing.
		if (
			(!((e.KeyChar >=65) && (e.KeyChar <=90))) && 
			(!((e.KeyChar >=97) && (e.KeyChar<=122))) && 
			(!((e.KeyChar >127) && (e.KeyChar<255))) &&
			(!((e.KeyChar >1514) && (e.KeyChar<1741))) &&
 			((!((e.KeyChar >39) && (e.KeyChar <58))) || (e.KeyChar ==47))
			)
		{
		}
		else
		{
			sstr_cast=sstr_cast+ e.KeyChar;
			cchar.Text="%" + sstr_cast+"%";
			fill_dgcast();
		}
	}

	private void tb_bank_dar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			this.tb_shcheck.Focus();
			e.SuppressKeyPress=true;
		}
	}

	/// <summary>
	/// Enter moves focus from the bank combo to the cheque number, the amount, the due date, the
	/// notes and then the save button. SuppressKeyPress stops the Enter from also reaching the
	/// control.
	/// </summary>
	private void tb_shcheck_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			
			this.ntb_mab_dar.Focus();
			e.SuppressKeyPress=true;
		}
	}

	private void ntb_mab_dar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			this.tb_sarresid_dar.Focus();
			e.SuppressKeyPress=true;
		}
	}

	private void tb_sarresid_dar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			this.tb_tovzihat_dar.Focus();
			e.SuppressKeyPress=true;
		}

	}

	private void tb_shhesab_dar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			this.tb_tovzihat_dar.Focus();
			e.SuppressKeyPress=true;
		}
	}

	/// <summary>
	/// Runs each time focus leaves the due-date box. Empty text shows a message and keeps focus
	/// there. Otherwise the normalized text must be 10 characters, with '/' at index 4 and 7, and
	/// must pass main.isdatep. Each failure selects the text and refocuses; success applies tb_lw.
	/// </summary>
	private void tb_sarresid_dar_Leave(object sender, System.EventArgs e)
	{
		myclass.s.leave(sender);

		if (string.IsNullOrEmpty(tb_sarresid_dar.Text.Trim()))
		{
			MessageBox.Show("لطفا تاريخ سررسيد چك را وارد كنيد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
			tb_sarresid_dar.Focus();
		}
		else
		{
            // The box is replaced with machdate's output first, so the length and slash tests
            // apply to the normalized form rather than the raw typing.
            tb_sarresid_dar.Text = main.machdate(tb_sarresid_dar.Text);
			if (tb_sarresid_dar.Text.Length!=10)
			{
				MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
				tb_sarresid_dar.SelectAll();
				tb_sarresid_dar.Focus();
				return;
			}
				
			if (tb_sarresid_dar.Text.Substring(4, 1) != "/" || tb_sarresid_dar.Text.Substring(7, 1) != "/")
			{
				MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
				tb_sarresid_dar.SelectAll();
				tb_sarresid_dar.Focus();
				return;
			}
			if (!main.isdatep(tb_sarresid_dar.Text))
			{
				MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				tb_sarresid_dar.SelectAll();
				tb_sarresid_dar.Focus();
			}
			else
				myclass.s.tb_lw(tb_sarresid_dar);
		}
	}

	/// <summary>
	/// Both branches run the same checks in the same order and stop at the first failure with a
	/// message: a party chosen, cup2(20,1,1,0) true, a bank selected, a non-empty numeric cheque
	/// number, a numeric amount, a serial confirmation, an account number, a nonzero amount, then a
	/// due date shaped as in its Leave check. They differ only in the values saved, the procedure
	/// called and what follows success.
	/// </summary>
	private void bt_sabt_Click(object sender, System.EventArgs e)
	{
		// A tb_idtmpchk of 0 or empty selects the insert branch; any other value selects the edit
		// branch below.
		int idtmp=System.Convert.ToInt32(mainclass.Nz(tb_idtmpchk.Text,"0"));
		if (idtmp==0)
		{
			if (
				(System.Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text,"0"))!=0))
			{
				// When this returns false, the matching else shows an error and nothing is saved.
				if (mainclass.cup2(20,1,1,0))
				{

					if (mcb_bank.SelectedIndex==-1)
					{
						MessageBox.Show("لطفا نام بانك را با دقت انتخاب كنيد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
						mcb_bank.Focus();
						return;
					}
		
					if (string.IsNullOrEmpty(tb_shcheck.Text.Trim()))
					{
						MessageBox.Show("لطفا شماره سريال را وارد كنيد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
						tb_shcheck.Focus();
						return;
					}

					if (mainclass.IsNumeric(tb_shcheck.Text.ToString(),"", 0, 0))
					{
						if (string.IsNullOrEmpty(this.ntb_mab_dar.Text.Trim()))
						{
							MessageBox.Show("لطفا مبلغ چك را وارد كنيد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							this.ntb_mab_dar.Focus();
							this.ntb_mab_dar.SelectAll();
							return;
						}
						if (!mainclass.IsNumeric(this.ntb_mab_dar.Value.ToString(),"", 0, 0))
						{
							MessageBox.Show("مبلغ ارزش عدد ندارد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							this.ntb_mab_dar.Focus();
							this.ntb_mab_dar.SelectAll();
							return;
						}
						// A false result triggers a Yes/No warning. Yes continues the save; No
						// returns with the fields unchanged.
						bool flag=run_sp.chk_serial_eftetahiye(tb_shcheck.Text.Trim(),System.Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text,"0")),(1));
						if (flag==false)
						{
							if (System.Windows.Forms.MessageBox.Show("این شماره سریال را قبلا وارد کرده اید آيا از ادامه عمليات مطمئن هستيد","نرم افزارحسابداري صبا",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign ) ==System.Windows.Forms.DialogResult.No)
							{
								return;
							}
						}	
						if (string.IsNullOrEmpty(tb_shhesab_dar.Text.Trim()))
						{
							MessageBox.Show("لطفا شماره حساب را وارد كنيد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							tb_shhesab_dar.Focus();
							return;
						}

						// ntb_mab_dar holds Int64 values, so the default "0" passes the earlier
						// emptiness and numeric checks and is rejected only here.
						if (System.Convert.ToInt64(this.ntb_mab_dar.Value)==0)
						{
							MessageBox.Show("مبلغ صفر غير قابل قبول است","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							this.ntb_mab_dar.Focus();
							return;
						}
						// The date is checked again because its Leave handler runs only when focus
						// actually leaves that box.
						if (this.tb_sarresid_dar.Text.Trim().Length!=10)
						{
							MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							this.tb_sarresid_dar.Focus();
							return;
						}
						if (this.tb_sarresid_dar.Text[4].ToString()!="/" || this.tb_sarresid_dar.Text[7].ToString()!="/")
						{
							MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							this.tb_sarresid_dar.Focus();
							return;
						}

						if (main.isdatep(this.tb_sarresid_dar.Text)==false)
						{
							MessageBox.Show("اين تاريخ بدون ارزش است","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							this.tb_sarresid_dar.Focus();
							return;
						}
						else
						{
							int idcast=System.Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text,"0"));
							int st=2;
							string nam_bank= mainclass.Nz(this.mcb_bank.Text,"");
							// Commas added by tb_shcheck_TextChanged are stripped before saving,
							// so "1,234" is stored as "1234"; the account number is treated the
							// same way.
							string sh_check= mainclass.Nz(tb_shcheck.Text.Replace(",",""),"");
							string shhasab= mainclass.Nz(tb_shhesab_dar.Text.Replace(",",""),"");
							decimal mab=System.Convert.ToDecimal(mainclass.Nz(this.ntb_mab_dar.Value.ToString(),"0"));
							string yad = "چک تضمینی پرداختنی-" + mainclass.Nz(this.tb_tovzihat_dar.Text.Trim(),"");
                            string tozih = mainclass.Nz(this.tb_tovzihat_dar.Text.Trim(), "");
							// The record date is today's date with the time part dropped.
							DateTime tarsabt=System.DateTime.Now.Date;
							string s=main.machdate(tb_sarresid_dar.Text.Trim());
							DateTime tarpay= System.Convert.ToDateTime(mainclass.ToMiladiDate(s));
							int ids=System.Convert.ToInt32(mcb_bank.SelectedValue);
							int idbank=0;

							int idare=System.Convert.ToInt32(mcb_bank.SelectedValue);
							// The bank's idbank is looked up from the selected combo value and
							// stays 0 when the lookup returns no rows. ids and idare both hold
							// that same combo value.
							DataSet ds3=run_sp.select_idbank_efte(idare);
							if (ds3.Tables[0].Rows.Count>0)
							{
								idbank=System.Convert.ToInt32(mainclass.Nz(ds3.Tables[0].Rows[0]["idbank"].ToString(),"0"));
							}

							// Mode 1 of sabt_chk_par_tz inserts the record. A false return shows
							// an error and keeps the entered values on the form.
							if (run_sp.sabt_chk_par_tz(1,idcast,st,nam_bank,sh_check,shhasab,mab,yad,tozih,tarsabt,idbank,ids)==false)
							{
								MessageBox.Show("ثبت چک با مشکل مواجه شد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							}
							else
							{
								MessageBox.Show("ثبت چک انجام شد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
								// On success the entry fields and the grid search text are reset
								// before the form closes.
								tb_shcheck.Text="";
								this.ntb_mab_dar.Text="";
								tb_shhesab_dar.Text="";
								tb_tovzihat_dar.Text="";
								sstr_cast="";
								cchar.Text="%%";
								this.Close();
							}
						}
					}
					else
					{
						MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
						this.tb_shcheck.Focus();
						this.tb_shcheck.SelectAll();
						return;
					}
				}
				else
				{
					MessageBox.Show("شما مجوز ثبت چک پرداختنی تضمینی را ندارید","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
				}
			}
			else
			{
				MessageBox.Show("لطفا نام مشتری را با فشار کلید اینتر بر روی نام مورد نظر , انتخاب کنید","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
				dg_cast_par.Focus();
				return;
			}
		}
		else
		{
			// Edit branch: the same checks as the insert branch, with only the saved values and
			// the save call differing.
			if (
				(System.Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text,"0"))!=0))
			{
				if (mainclass.cup2(20,1,1,0))
				{
					if (mcb_bank.SelectedIndex==-1)
					{
						MessageBox.Show("لطفا نام بانك را با دقت انتخاب كنيد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
						mcb_bank.Focus();
						return;
					}
		
					if (string.IsNullOrEmpty(tb_shcheck.Text.Trim()))
					{
						MessageBox.Show("لطفا شماره سريال را وارد كنيد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
						tb_shcheck.Focus();
						return;
					}

					if (mainclass.IsNumeric(tb_shcheck.Text.ToString(),"", 0, 0))
					{
						if (string.IsNullOrEmpty(this.ntb_mab_dar.Text.Trim()))
						{
							MessageBox.Show("لطفا مبلغ چك را وارد كنيد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							this.ntb_mab_dar.Focus();
							this.ntb_mab_dar.SelectAll();
							return;
						}
						if (!mainclass.IsNumeric(this.ntb_mab_dar.Value.ToString(),"", 0, 0))
						{
							MessageBox.Show("مبلغ ارزش عدد ندارد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							this.ntb_mab_dar.Focus();
							this.ntb_mab_dar.SelectAll();
							return;
						}
						bool flag=run_sp.chk_serial_eftetahiye(tb_shcheck.Text.Trim(),System.Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text,"0")),(1));
						if (flag==false)
						{
							if (System.Windows.Forms.MessageBox.Show("این شماره سریال را قبلا وارد کرده اید آيا از ادامه عمليات مطمئن هستيد","نرم افزارحسابداري صبا",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign ) ==System.Windows.Forms.DialogResult.No)
							{
								return;
							}
						}	
						if (string.IsNullOrEmpty(tb_shhesab_dar.Text.Trim()))
						{
							MessageBox.Show("لطفا شماره حساب را وارد كنيد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							tb_shhesab_dar.Focus();
							return;
						}

						if (System.Convert.ToInt64(this.ntb_mab_dar.Value)==0)
						{
							MessageBox.Show("مبلغ صفر غير قابل قبول است","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							this.ntb_mab_dar.Focus();
							return;
						}
						if (this.tb_sarresid_dar.Text.Trim().Length!=10)
						{
							MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							this.tb_sarresid_dar.Focus();
							return;
						}
						if (this.tb_sarresid_dar.Text[4].ToString()!="/" || this.tb_sarresid_dar.Text[7].ToString()!="/")
						{
							MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							this.tb_sarresid_dar.Focus();
							return;
						}

						if (main.isdatep(this.tb_sarresid_dar.Text)==false)
						{
							MessageBox.Show("اين تاريخ بدون ارزش است","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							this.tb_sarresid_dar.Focus();
							return;
						}
						else
						{
							int idcast=System.Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text,"0"));
							int st=2;
							string nam_bank= mainclass.Nz(this.mcb_bank.Text,"");
							// Unlike the insert branch, the cheque and account numbers are passed
							// as they appear in the boxes, commas included.
							string sh_check= mainclass.Nz(tb_shcheck.Text, "");
							string shhasab= mainclass.Nz(tb_shhesab_dar.Text,"");
							decimal mab=System.Convert.ToDecimal(mainclass.Nz(this.ntb_mab_dar.Value.ToString(),"0"));
							string yad = "چک پرداختنی تضمینی-" + mainclass.Nz(this.tb_tovzihat_dar.Text.Trim(),"");
							string tozih = mainclass.Nz(this.tb_tovzihat_dar.Text.Trim(), "");
							DateTime tarsabt=System.DateTime.Now.Date;
							string s=main.machdate(tb_sarresid_dar.Text.Trim());
							// The normalized due date is converted by mainclass.ToMiladiDate and
							// passed to the edit call as tarpay.
							DateTime tarpay= System.Convert.ToDateTime(mainclass.ToMiladiDate(s));
							int ids=System.Convert.ToInt32(mcb_bank.SelectedValue);
							int idbank=0;

							int idare=System.Convert.ToInt32(mcb_bank.SelectedValue);
							DataSet ds3=run_sp.select_idbank_efte(idare);
							if (ds3.Tables[0].Rows.Count>0)
							{
								idbank=System.Convert.ToInt32(mainclass.Nz(ds3.Tables[0].Rows[0]["idbank"].ToString(),"0"));
							}
							

							// idt is the record being edited, read again from tb_idtmpchk. Mode 9
							// of edit_chk_eftetahiye updates it, and the form closes only when
							// that call returns true.
							int idt=System.Convert.ToInt32(mainclass.Nz(this.tb_idtmpchk.Text,"0"));
                            if (run_sp.edit_chk_eftetahiye(9, idcast, st, nam_bank, sh_check, shhasab, mab, yad, tozih, tarsabt, tarpay, ids, idbank,idt,0,0,0,"")==false)
							{
								MessageBox.Show("ثبت چک با مشکل مواجه شد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
							}
							else
							{
								this.Close();
							}
						}
					}
					else
					{
						MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
						this.tb_shcheck.Focus();
						this.tb_shcheck.SelectAll();
						return;
					}
				}
				else
				{
					MessageBox.Show("شما مجوز ثبت چک پرداختنی را ندارید","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
				}
			}
			else
			{
				MessageBox.Show("لطفا نام مشتری را با فشار کلید اینتر بر روی نام مورد نظر , انتخاب کنید","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
				dg_cast_par.Focus();
				return;
			}
		}

	}

	private void bt_enseraf_Click(object sender, System.EventArgs e)
	{
		this.Close();
	}

	/// <summary>
	/// Runs when the bank selection changes outside fill_cmbbank's binding. For a real selection it
	/// calls sanad_eftetahiye_sp in mode 11 with the combo's value and copies the first row's sh
	/// column into the account box. The box is then disabled, so the number comes from the bank
	/// lookup. When no rows come back, the previous account text stays.
	/// </summary>
	private void mcb_bank_SelectedValueChanged(object sender, System.EventArgs e)
	{
		if (flag_load==false)
		{
			if (this.mcb_bank.SelectedIndex==-1)
				return;
			
			DataSet ds=new DataSet();

			int idtmp=System.Convert.ToInt32(mcb_bank.SelectedValue);
			
			SqlConnection cn=new SqlConnection(mainclass.ConString());
			try
			{
				cn.Open();
				SqlCommand cmd=cn.CreateCommand();
				cmd.CommandType=CommandType.StoredProcedure;
				cmd.CommandText="sanad_eftetahiye_sp";
				// CommandTimeout is in seconds, so 15000 allows just over four hours.
				cmd.CommandTimeout=15000;
				cmd.Parameters.AddWithValue("@st",11);
				cmd.Parameters.AddWithValue("@idcmb",idtmp);

				SqlDataAdapter adapt=new SqlDataAdapter(cmd);
				ds.Clear();
				adapt.Fill(ds);
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message),"نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name,"sanad_eftetahiye_sp",extention.setlenformsg(ex.Message),"11");
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name,"no_sp,mcb_bank_SelectedValueChanged()",extention.setlenformsg(ex.Message),"");
			}
			finally
			{
                cn.Close();
			}

			if (ds.Tables[0].Rows.Count>0)
				tb_shhesab_dar.Text=ds.Tables[0].Rows[0]["sh"].ToString().Trim();

			tb_shhesab_dar.Enabled=false;
		}
	}
	private void tb_tovzihat_dar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			this.bt_sabt.Focus();
			e.SuppressKeyPress=true;
		}
	}

	private void mcb_bank_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			this.tb_shcheck.Focus();
			e.SuppressKeyPress=true;
		}
	}

	/// <summary>
	/// Each entry field's Leave and Enter events pass the control to myclass.s.leave and
	/// myclass.s.enter, wired per field in the designer.
	/// </summary>
	private void mcb_bank_Leave(object sender, System.EventArgs e)
	{
		myclass.s.leave(sender);
	}

	private void tb_shcheck_Leave(object sender, System.EventArgs e)
	{
		myclass.s.leave(sender);
	}

	private void ntb_mab_dar_Leave(object sender, System.EventArgs e)
	{
		myclass.s.leave(sender);
	}

	private void tb_shhesab_dar_Leave(object sender, System.EventArgs e)
	{
		myclass.s.leave(sender);
	}
	private void tb_tovzihat_dar_Leave(object sender, System.EventArgs e)
	{
		myclass.s.leave(sender);
	}

	private void tb_idtmpchk_Leave(object sender, System.EventArgs e)
	{
		myclass.s.leave(sender);
	}

	private void tb_idcastchkdar_Leave(object sender, System.EventArgs e)
	{
		myclass.s.leave(sender);
	}

	private void cchar_Leave(object sender, System.EventArgs e)
	{
		myclass.s.leave(sender);
	}

	private void mcb_bank_Enter(object sender, System.EventArgs e)
	{
		myclass.s.enter(sender);		
	}

	private void tb_shcheck_Enter(object sender, System.EventArgs e)
	{
		myclass.s.enter(sender);		
	}

	private void ntb_mab_dar_Enter(object sender, System.EventArgs e)
	{
		myclass.s.enter(sender);		
	}

	private void tb_sarresid_dar_Enter(object sender, System.EventArgs e)
	{
		myclass.s.enter(sender);		
	}

	private void tb_shhesab_dar_Enter(object sender, System.EventArgs e)
	{
		myclass.s.enter(sender);		
	}

	private void tb_tovzihat_dar_Enter(object sender, System.EventArgs e)
	{
		myclass.s.enter(sender);		
	}

	private void tb_idtmpchk_Enter(object sender, System.EventArgs e)
	{
		myclass.s.enter(sender);		
	}

	private void tb_idcastchkdar_Enter(object sender, System.EventArgs e)
	{
		myclass.s.enter(sender);		
	}

	private void cchar_Enter(object sender, System.EventArgs e)
	{
		myclass.s.enter(sender);		
	}

	private void btn_help_Click(object sender, System.EventArgs e)
	{
		helpsaba.show(this);
	}

	/// <summary>
	/// Each change reformats the text through mainclass.num_format after removing existing commas,
	/// then puts the caret at the end so typing continues after the last character.
	/// </summary>
	private void tb_shcheck_TextChanged(object sender, EventArgs e)
	{
		this.tb_shcheck.Text=mainclass.num_format(this.tb_shcheck.Text.Replace(",",""));
		this.tb_shcheck.SelectionStart=this.tb_shcheck.Text.Length;
		this.tb_shcheck.SelectionLength=0;
	}

	/// <summary>
	/// The amount box gets the same comma formatting and caret placement.
	/// </summary>
	private void ntb_mab_dar_TextChanged(object sender, EventArgs e)
	{
		this.ntb_mab_dar.Text=mainclass.num_format(this.ntb_mab_dar.Text.Replace(",",""));
		this.ntb_mab_dar.SelectionStart=this.ntb_mab_dar.Text.Length;
		this.ntb_mab_dar.SelectionLength=0;
	}

	private void chkpar_tz_Resize(object sender, EventArgs e)
	{
		this.ResumeLayout();
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		// Owned components are released only on an explicit Dispose (disposing true); base.Dispose
		// then releases the form itself.
		if( disposing )
		{
			if (components != null) 
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
			Janus.Windows.GridEX.GridEXLayout dg_cast_par_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(chkpar_tz));
			this.tb_tovzihat_dar = new System.Windows.Forms.TextBox();
			this.tb_shhesab_dar = new System.Windows.Forms.TextBox();
			this.tb_sarresid_dar = new System.Windows.Forms.TextBox();
			this.ntb_mab_dar = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.tb_shcheck = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
			this.tb_idtmpchk = new System.Windows.Forms.TextBox();
			this.mcb_bank = new Janus.Windows.EditControls.UIComboBox();
			this.tb_idcastchkdar = new System.Windows.Forms.TextBox();
			this.cchar = new System.Windows.Forms.TextBox();
			this.dg_cast_par = new Janus.Windows.GridEX.GridEX();
			this.bt_sabt = new Janus.Windows.EditControls.UIButton();
			this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
			this.btn_help = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_cast_par)).BeginInit();
			this.ResumeLayout();
			// 
			// tb_tovzihat_dar
			// 
			this.tb_tovzihat_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_tovzihat_dar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_tovzihat_dar.Location = new System.Drawing.Point(41, 376);
			this.tb_tovzihat_dar.MaxLength = 200;
			this.tb_tovzihat_dar.Multiline = true;
			this.tb_tovzihat_dar.Name = "tb_tovzihat_dar";
			this.tb_tovzihat_dar.Size = new System.Drawing.Size(274, 39);
			this.tb_tovzihat_dar.TabIndex = 7;
			this.tb_tovzihat_dar.Tag = "label6,in";
			this.tb_tovzihat_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tovzihat_dar_KeyDown);
			this.tb_tovzihat_dar.Leave += new System.EventHandler(this.tb_tovzihat_dar_Leave);
			this.tb_tovzihat_dar.Enter += new System.EventHandler(this.tb_tovzihat_dar_Enter);
			// 
			// tb_shhesab_dar
			// 
			this.tb_shhesab_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_shhesab_dar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_shhesab_dar.Enabled = false;
			this.tb_shhesab_dar.Location = new System.Drawing.Point(41, 345);
			this.tb_shhesab_dar.Name = "tb_shhesab_dar";
			this.tb_shhesab_dar.ReadOnly = true;
			this.tb_shhesab_dar.Size = new System.Drawing.Size(274, 22);
			this.tb_shhesab_dar.TabIndex = 6;
			this.tb_shhesab_dar.Tag = "label5,in";
			this.tb_shhesab_dar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tb_shhesab_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shhesab_dar_KeyDown);
			this.tb_shhesab_dar.Leave += new System.EventHandler(this.tb_shhesab_dar_Leave);
			this.tb_shhesab_dar.Enter += new System.EventHandler(this.tb_shhesab_dar_Enter);
			// 
			// tb_sarresid_dar
			// 
			this.tb_sarresid_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_sarresid_dar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_sarresid_dar.Location = new System.Drawing.Point(41, 314);
			this.tb_sarresid_dar.MaxLength = 10;
			this.tb_sarresid_dar.Name = "tb_sarresid_dar";
			this.tb_sarresid_dar.Size = new System.Drawing.Size(274, 22);
			this.tb_sarresid_dar.TabIndex = 5;
			this.tb_sarresid_dar.Tag = "label4,in";
			this.tb_sarresid_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sarresid_dar_KeyDown);
			this.tb_sarresid_dar.Leave += new System.EventHandler(this.tb_sarresid_dar_Leave);
			this.tb_sarresid_dar.Enter += new System.EventHandler(this.tb_sarresid_dar_Enter);
			// 
			// ntb_mab_dar
			// 
			this.ntb_mab_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ntb_mab_dar.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.ntb_mab_dar.Location = new System.Drawing.Point(42, 286);
			this.ntb_mab_dar.MaxLength = 15;
			this.ntb_mab_dar.Name = "ntb_mab_dar";
			this.ntb_mab_dar.Size = new System.Drawing.Size(274, 22);
			this.ntb_mab_dar.TabIndex = 4;
			this.ntb_mab_dar.Tag = "label3,in";
			this.ntb_mab_dar.Text = "0";
			this.ntb_mab_dar.Value = ((long)(0));
			this.ntb_mab_dar.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
			this.ntb_mab_dar.TextChanged += new System.EventHandler(this.ntb_mab_dar_TextChanged);
			this.ntb_mab_dar.Leave += new System.EventHandler(this.ntb_mab_dar_Leave);
			this.ntb_mab_dar.Enter += new System.EventHandler(this.ntb_mab_dar_Enter);
			this.ntb_mab_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_mab_dar_KeyDown);
			// 
			// tb_shcheck
			// 
			this.tb_shcheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_shcheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_shcheck.Location = new System.Drawing.Point(41, 256);
			this.tb_shcheck.MaxLength = 20;
			this.tb_shcheck.Name = "tb_shcheck";
			this.tb_shcheck.Size = new System.Drawing.Size(275, 22);
			this.tb_shcheck.TabIndex = 3;
			this.tb_shcheck.Tag = "label2,in";
			this.tb_shcheck.Text = "0";
			this.tb_shcheck.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tb_shcheck.TextChanged += new System.EventHandler(this.tb_shcheck_TextChanged);
			this.tb_shcheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shcheck_KeyDown);
			this.tb_shcheck.Leave += new System.EventHandler(this.tb_shcheck_Leave);
			this.tb_shcheck.Enter += new System.EventHandler(this.tb_shcheck_Enter);
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label5.Location = new System.Drawing.Point(327, 348);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(79, 14);
			this.label5.TabIndex = 32;
			this.label5.Text = "شماره حساب";
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(352, 377);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(50, 14);
			this.label6.TabIndex = 29;
			this.label6.Text = "توضيحات";
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(347, 314);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(55, 14);
			this.label4.TabIndex = 25;
			this.label4.Text = "سر رسيد";
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(373, 291);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(28, 14);
			this.label3.TabIndex = 24;
			this.label3.Text = "مبلغ";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(341, 256);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 14);
			this.label2.TabIndex = 22;
			this.label2.Text = "شماره چك";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(356, 225);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 14);
			this.label1.TabIndex = 21;
			this.label1.Text = "نام بانك";
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.Controls.Add(this.tb_idtmpchk);
			this.panel1.Controls.Add(this.mcb_bank);
			this.panel1.Controls.Add(this.tb_idcastchkdar);
			this.panel1.Controls.Add(this.cchar);
			this.panel1.Controls.Add(this.dg_cast_par);
			this.panel1.Controls.Add(this.bt_sabt);
			this.panel1.Controls.Add(this.bt_enseraf);
			this.panel1.Controls.Add(this.tb_tovzihat_dar);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.tb_shhesab_dar);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.tb_sarresid_dar);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.ntb_mab_dar);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.tb_shcheck);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Location = new System.Drawing.Point(6, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(410, 486);
			this.panel1.TabIndex = 0;
			// 
			// tb_idtmpchk
			// 
			this.tb_idtmpchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_idtmpchk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_idtmpchk.Location = new System.Drawing.Point(89, 452);
			this.tb_idtmpchk.Name = "tb_idtmpchk";
			this.tb_idtmpchk.Size = new System.Drawing.Size(20, 22);
			this.tb_idtmpchk.TabIndex = 40;
			this.tb_idtmpchk.Text = "0";
			this.tb_idtmpchk.Visible = false;
			this.tb_idtmpchk.Leave += new System.EventHandler(this.tb_idtmpchk_Leave);
			this.tb_idtmpchk.Enter += new System.EventHandler(this.tb_idtmpchk_Enter);
			// 
			// mcb_bank
			// 
			this.mcb_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.mcb_bank.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.mcb_bank.Cursor = System.Windows.Forms.Cursors.Default;
			this.mcb_bank.DisplayMember = "nam";
			this.mcb_bank.Location = new System.Drawing.Point(41, 225);
			this.mcb_bank.Name = "mcb_bank";
			this.mcb_bank.Size = new System.Drawing.Size(274, 22);
			this.mcb_bank.TabIndex = 39;
			this.mcb_bank.Tag = "label1,in";
			this.mcb_bank.ValueMember = "id";
			this.mcb_bank.Leave += new System.EventHandler(this.mcb_bank_Leave);
			this.mcb_bank.Enter += new System.EventHandler(this.mcb_bank_Enter);
			this.mcb_bank.SelectedValueChanged += new System.EventHandler(this.mcb_bank_SelectedValueChanged);
			this.mcb_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_bank_KeyDown);
			// 
			// tb_idcastchkdar
			// 
			this.tb_idcastchkdar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_idcastchkdar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_idcastchkdar.Location = new System.Drawing.Point(67, 452);
			this.tb_idcastchkdar.Name = "tb_idcastchkdar";
			this.tb_idcastchkdar.Size = new System.Drawing.Size(16, 22);
			this.tb_idcastchkdar.TabIndex = 38;
			this.tb_idcastchkdar.Visible = false;
			this.tb_idcastchkdar.Leave += new System.EventHandler(this.tb_idcastchkdar_Leave);
			this.tb_idcastchkdar.Enter += new System.EventHandler(this.tb_idcastchkdar_Enter);
			// 
			// cchar
			// 
			this.cchar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cchar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cchar.Location = new System.Drawing.Point(41, 452);
			this.cchar.Name = "cchar";
			this.cchar.Size = new System.Drawing.Size(20, 22);
			this.cchar.TabIndex = 37;
			this.cchar.Visible = false;
            this.cchar.Leave += new System.EventHandler(this.cchar_Leave);
            this.cchar.Enter += new System.EventHandler(this.cchar_Enter);
			// 
			// dg_cast_par
			// 
			this.dg_cast_par.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.dg_cast_par.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			dg_cast_par_DesignTimeLayout.LayoutString = resources.GetString("dg_cast_par_DesignTimeLayout.LayoutString");
			this.dg_cast_par.DesignTimeLayout = dg_cast_par_DesignTimeLayout;
			this.dg_cast_par.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
			this.dg_cast_par.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_cast_par.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_cast_par.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_cast_par.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.dg_cast_par.GroupByBoxVisible = false;
			this.dg_cast_par.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.dg_cast_par.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			this.dg_cast_par.Location = new System.Drawing.Point(0, 0);
			this.dg_cast_par.Name = "dg_cast_par";
			this.dg_cast_par.RecordNavigator = true;
			this.dg_cast_par.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_cast_par.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_cast_par.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_cast_par.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
			this.dg_cast_par.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
			this.dg_cast_par.SelectedInactiveFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
			this.dg_cast_par.Size = new System.Drawing.Size(405, 210);
			this.dg_cast_par.TabIndex = 1;
			this.dg_cast_par.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
			this.dg_cast_par.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.dg_cast_par.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_cast_dar_KeyDown);
			this.dg_cast_par.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_cast_dar_KeyPress);
			this.dg_cast_par.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_cast_dar_MouseClick);
			// 
			// bt_sabt
			// 
			this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
			this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.bt_sabt.Location = new System.Drawing.Point(342, 421);
			this.bt_sabt.Name = "bt_sabt";
			this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.bt_sabt.ShowFocusRectangle = false;
			this.bt_sabt.Size = new System.Drawing.Size(60, 60);
			this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_sabt.TabIndex = 8;
			this.bt_sabt.Tag = "sa";
			this.bt_sabt.Text = "ثبت ";
			this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
			// 
			// bt_enseraf
			// 
			this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
			this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.bt_enseraf.Location = new System.Drawing.Point(282, 421);
			this.bt_enseraf.Name = "bt_enseraf";
			this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.bt_enseraf.ShowFocusRectangle = false;
			this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
			this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_enseraf.TabIndex = 9;
			this.bt_enseraf.Tag = "ca";
			this.bt_enseraf.Text = "انصراف ";
			this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
			// 
			// btn_help
			// 
			this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
			this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.btn_help.Location = new System.Drawing.Point(14, 425);
			this.btn_help.Name = "btn_help";
			this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_help.ShowFocusRectangle = false;
			this.btn_help.Size = new System.Drawing.Size(60, 60);
			this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.btn_help.TabIndex = 61;
			this.btn_help.Tag = "help";
			this.btn_help.Text = "راهنما";
			this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
			// 
			// chkpar_tz
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(421, 495);
			this.Controls.Add(this.btn_help);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "chkpar_tz";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت چک پرداختنی تظمینی";
            this.Load += new System.EventHandler(this.chkdar_eft_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.chkdar_eft_FormClosed);
			this.FormClosing += new FormClosingEventHandler(chkdar_eft_FormClosing);
			this.Resize += new EventHandler(chkpar_tz_Resize);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkdar_eft_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_cast_par)).EndInit();
			this.ResumeLayout(false);

	}
	#endregion
}
}
