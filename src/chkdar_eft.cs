/*
 * Runs a dialog that records or edits one received cheque for an opening entry. The user picks a
 * customer from a searchable grid, chooses where the cheque is held, then fills in the bank,
 * serial, amount, due date, account, description and the number labelled for the sayad field. Load
 * fills the customer grid and the location combo. When the public tb_idtmpchk holds a nonzero id,
 * Load reads that cheque back into the fields and the form works in edit mode. The save button
 * checks every field in a fixed order, then calls either the insert or the edit procedure. On
 * success it refreshes the owning sanad_eftetahiye through fill_dgdar and closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX.EditControls;
using CYVELIN;


namespace CYVELIN
{
	public partial class chkdar_eft : Form
	{
		/// <summary>
		/// Guards cmb_mahalechk_SelectedValueChanged. fillcmb_mahalechk sets it to false while
		/// binding the combo and to true afterwards, so the change events raised by the binding
		/// itself do not load the sub-list. It starts false, so no selection change is handled
		/// until the combo has been filled once.
		/// </summary>
		private bool flag=false;
		/// <summary>
		/// Stores the owning form before InitializeComponent runs. After a successful save,
		/// bt_sabt_Click calls se.fill_dgdar() on it so the caller's grid shows the new or edited
		/// cheque.
		/// </summary>
		public chkdar_eft(sanad_eftetahiye  se1)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			se=se1;
            InitializeComponent();
		}
        void chkdar_eft_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Hands the closing form to the shared myclass.s helper. FormClosing has already saved
            // the form settings by this point.
            myclass.s.frm_close(this);
        }

        private void chkdar_eft_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the form's settings through the shared helper. This runs on every close path:
            // Escape, the cancel button and a successful save.
            myclass.s.save_form_setting(this);
        }   
		
		private void dg_cast_dar_MouseClick(object sender, MouseEventArgs e)
		{
			// A right-click opens a grid settings window for the customer grid. Left clicks do
			// nothing here.
			if (e.Button==MouseButtons.Right)
			{
				frmgridxsetting f = new frmgridxsetting(dg_cast_dar);
				f.Show();
			}
		}
		void chkdar_eft_KeyDown(object sender, KeyEventArgs e)
		{
			Keys kCode = e.KeyCode;
			// Load sets KeyPreview to true, so the form sees Escape before the focused control
			// does and closes from any field.
			switch(kCode)
			{
				case Keys.Escape:
					this.Close();
					break;
			}
		}
		sanad_eftetahiye se;
        /// <summary>
        /// Holds the characters typed into the customer grid so far. dg_cast_dar_KeyPress appends
        /// to it, and Left or Right clears it.
        /// </summary>
        string sstr_cast = "";
        /// <summary>
        /// Reloads the customer grid. cchar holds the current search pattern, which goes through
        /// mainclass.uch to run_sp.search_cast_chk_eftetahiye, and the first table of the result
        /// becomes the grid's data source.
        /// </summary>
        void fill_dgcast()
        {
            DataSet ds = new DataSet();
            ds = run_sp.search_cast_chk_eftetahiye(mainclass.uch(cchar.Text));
            dg_cast_dar.DataSource = ds.Tables[0];
        }
		void chkdar_eft_Load(object sender, EventArgs e)
        {
            // The shared load and user-setting calls run first, before any data is bound.
            myclass.s.frm_load(this);
            KeyPreview = true;
            rpti.userset();
			if (globalvarable.grid_setting){
				// Saved grid layout settings are restored only when the global grid_setting switch
				// is on.
				dg_cast_dar.LoadComponentSettings();
			}
            // "%%" is the same reset pattern the Left and Right keys use, and it is set before the
            // first grid fill.
            cchar.Text = "%%";
            fill_dgcast();
			fillcmb_mahalechk();
			// Location id 1 is picked by default whenever the combo has rows. flag is already true
			// after fillcmb_mahalechk, so SelectedValueChanged runs and, for value 1, keeps the
			// sub-list disabled and empty.
			if(cmb_mahalechk.Items.Count>0)
				cmb_mahalechk.SelectedValue=1;
			list_mahalechk.Enabled=false;
			// Edit mode. A nonzero id in tb_idtmpchk loads that cheque, and the text "0" or empty
			// leaves the form blank for a new entry.
			if(! string.IsNullOrEmpty(tb_idtmpchk.Text.Trim()))
			{
				int idchkdar= Convert.ToInt32(mainclass.Nz(tb_idtmpchk.Text,"0"));
				if (idchkdar!=0){
					DataSet ds = run_sp.select_chkefte_edit(idchkdar);
					if (ds.Tables[0].Rows.Count>0){
						tb_bank_dar.Text=mainclass.Nz( ds.Tables[0].Rows[0]["bank"].ToString(),"");
						tb_shcheck.Text= mainclass.Nz( ds.Tables[0].Rows[0]["sh"].ToString(),"");
						tb_shhesab_dar.Text= mainclass.Nz( ds.Tables[0].Rows[0]["shhasab"].ToString(),"");
						tb_sarresid_dar.Text=mainclass.Nz( ds.Tables[0].Rows[0]["paydate"].ToString(),"");
						// Setting the combo value here fires SelectedValueChanged. For 2 or 3 that
						// enables and fills list_mahalechk, which must happen before the list's
						// SelectedValue can be set below.
						cmb_mahalechk.SelectedValue=Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idmchk"].ToString(),"0"));
						if(Convert.ToInt32(cmb_mahalechk.SelectedValue)==2)
						{
							list_mahalechk.SelectedValue=Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idfax"].ToString(),"0"));
						}
						else if(Convert.ToInt32(cmb_mahalechk.SelectedValue)==3)
						{
							list_mahalechk.SelectedValue=Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idkarpardaz"].ToString(),"0"));
						}
						else if(Convert.ToInt32(cmb_mahalechk.SelectedValue)==1)
						{
							list_mahalechk.Enabled=false;
							list_mahalechk.DataSource=null;
						}
						ntb_mab_dar.Text=mainclass.Nz(ds.Tables[0].Rows[0]["mab"].ToString(),"");
						tb_tovzihat_dar.Text= mainclass.Nz( ds.Tables[0].Rows[0]["yad"].ToString(),"");
						
						// Stores the cheque's customer id in the hidden field that the save code
						// requires to be nonzero. The same value is then used to move the grid
						// onto that customer's row.
						tb_idcastchkdar.Text=mainclass.Nz( ds.Tables[0].Rows[0]["idcast"].ToString(),"");
						int id=Convert.ToInt32(tb_idcastchkdar.Text);
						tb_sayad.Text=ds.Tables[0].Rows[0]["sh_sayad"].ToString();
						dg_cast_dar.Focus();
						try
						{
							// Searches the grid's "id" column for the stored customer id, starting
							// at row 0. A failed search is only logged, so the form still opens
							// with the other fields filled.
							dg_cast_dar.Find(dg_cast_dar.RootTable.Columns["id"], ConditionOperator.Equal , id, 0, 1);
						}
						catch ( Exception ex)
						{
							run_sp.set_exception_log(this.Name,"no_sp,dg_chkdar_eftetahiye.Find-chkdar_eft_Load()",extention.setlenformsg(ex.Message),"");
						}
					}
					ds.Dispose();
				}
			}
		}
		/// <summary>
		/// Pause clears any sorting the user applied to the customer grid before the key switch
		/// runs.
		/// </summary>
		void dg_cast_dar_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Pause)
				myclass.s.remove_gridex_sorts(dg_cast_dar);
			switch(e.KeyCode)
			{
				case Keys.Left:
				case Keys.Right:
                    // Left and Right drop the typed search text and show the full customer list
                    // again.
                    sstr_cast = "";
                    cchar.Text = "%%";
                    fill_dgcast();
					break;
				case Keys.Return:
					// Enter copies the current row's "id" into tb_idcastchkdar and moves on to the
					// location combo. With no rows, nothing is stored and the save keeps asking
					// for a customer.
					if (dg_cast_dar.RowCount>0 )
					{
					 	tb_idcastchkdar.Text=mainclass.Nz(dg_cast_dar.GetRow().Cells["id"].Value .ToString(),"0");											
						cmb_mahalechk.Focus();
					}
					break;
                 // Up is listed so it falls through with no action.
                 case Keys.Up:
                     break;
				}
		}
		/// <summary>
		/// Builds an incremental search from keystrokes typed while the grid has focus.
		/// </summary>
		void dg_cast_dar_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Accepted characters are ASCII letters, codes 128 to 254, codes 1515 to 1740, and
			// codes 40 to 57 except 47. The last range covers the digits and some punctuation but
			// leaves out '/'. Any other key leaves the search unchanged.
			if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
			{
                sstr_cast = sstr_cast + e.KeyChar;
                // The typed text is wrapped in '%' on both sides. For example, typing "a" then "b"
                // gives "%ab%", and the grid is reloaded after every accepted key.
                cchar.Text = "%" + sstr_cast + "%";
                fill_dgcast();
			}
		}
		/// <summary>
		/// Enter walks a fixed focus chain: grid, location combo, optional list, bank, serial,
		/// amount, due date, account, description, sayad field, save button. SuppressKeyPress stops
		/// the Enter key from reaching the text box.
		/// </summary>
		void tb_bank_dar_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				tb_shcheck.Focus();
				e.SuppressKeyPress=true;
			}
		}
		void tb_shcheck_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				ntb_mab_dar.Focus();
				e.SuppressKeyPress=true;
			}
		}
		void ntb_mab_dar_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				tb_sarresid_dar.Focus();
				e.SuppressKeyPress=true;
			}
		}
		void tb_sarresid_dar_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				tb_shhesab_dar.Focus();
				e.SuppressKeyPress=true;
			}
		}
		void tb_shhesab_dar_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				tb_tovzihat_dar.Focus();
				e.SuppressKeyPress=true;
			}
		}
		/// <summary>
		/// Checks the due date as soon as the field loses focus. It runs after the shared leave
		/// handler, and on any failure it puts focus back in the field.
		/// </summary>
		void tb_sarresid_dar_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_sarresid_dar.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ سررسيد چك را وارد كنيد", "نرم افزار حسابداري صبا",
                                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                tb_sarresid_dar.Focus();
            }
            else
            {
				// The text is first rewritten by main.machdate, and the checks below run on that
				// result.
				tb_sarresid_dar.Text =main.machdate( tb_sarresid_dar.Text);
				// The rewritten text must be exactly 10 characters long.
				if (!(tb_sarresid_dar.Text.Length == 10))
				{
					MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا",
									MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
									MessageBoxOptions.RightAlign);
					tb_sarresid_dar.SelectAll();
					tb_sarresid_dar.Focus();
				}
				else if (tb_sarresid_dar.Text.Substring(4,1)!="/" ||tb_sarresid_dar.Text.Substring(7,1)!="/")
				{
					MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا",
									MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
									MessageBoxOptions.RightAlign);
					tb_sarresid_dar.SelectAll();
					tb_sarresid_dar.Focus();
				}
				else if (!main.isdatep(tb_sarresid_dar.Text))
				{
					MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا",
									MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
									MessageBoxOptions.RightAlign);
					tb_sarresid_dar.SelectAll();
					tb_sarresid_dar.Focus();
				}
                else
                {
                    myclass.s.tb_lw(tb_sarresid_dar);
                }
            }
		}
		/// <summary>
		/// Saves the cheque. A tb_idtmpchk value of 0 means insert and any other value means edit
		/// of that id. Both branches run nearly the same checks and stop at the first failure,
		/// showing a message and focusing the field at fault.
		/// </summary>
		void bt_sabt_Click(object sender, EventArgs e)
		{
			if (Convert.ToInt32(mainclass.Nz(tb_idtmpchk.Text,"0"))==0)
			{
				// A customer must have been chosen with Enter in the grid, which fills
				// tb_idcastchkdar. Otherwise focus goes back to the grid.
				if( Convert.ToInt32(mainclass.Nz( tb_idcastchkdar.Text,"0"))==0)
				{
					MessageBox.Show("لطفا نام مشتری را با فشار کلید اینتر بر روی نام مورد نظر , انتخاب کنید", "نرم افزار حسابداري صبا",
									MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
									MessageBoxOptions.RightAlign);
					dg_cast_dar.Focus();
				}
				else if (!mainclass.cup2(20,1, 1,0))
				{
					MessageBox.Show("شما مجوز ثبت چک دریافتنی را ندارید", "نرم افزار حسابداري صبا",
									 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
									 MessageBoxOptions.RightAlign);
				}
				else if(cmb_mahalechk.SelectedIndex==-1)
				{
					MessageBox.Show("لطفا محل چک را انتخاب كنيد.", "نرم افزار حسابداري صبا",
									 MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,
					                 MessageBoxOptions.RightAlign); 
					cmb_mahalechk.Focus();
				}
				else
				{
					// For any location other than 1, the sub-list needs a selected row, but only
					// while it is enabled.
					if (Convert.ToInt32(cmb_mahalechk.SelectedValue)!=1 )
					{
						if (list_mahalechk.Enabled)
						if(list_mahalechk.SelectedIndex==-1)
						{
							MessageBox.Show("لطفا محل چک را انتخاب كنيد.", "نرم افزار حسابداري صبا",
											 MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,
							                 MessageBoxOptions.RightAlign); 
							list_mahalechk.Focus();
							return;
						}
					}
					if(string.IsNullOrEmpty(tb_bank_dar.Text.Trim()))
					{
						MessageBox.Show("لطفا نام بانك را انتخاب كنيد.", "نرم افزار حسابداري صبا",
									 MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,
									 MessageBoxOptions.RightAlign); 
						tb_bank_dar.Focus();
						
					}
					else if (string.IsNullOrEmpty(tb_shcheck.Text.Trim()))
					{
						MessageBox.Show("لطفا شماره سريال را وارد كنيد", "نرم افزار حسابداري صبا",
									 MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,
									 MessageBoxOptions.RightAlign);
						tb_shcheck.Focus();
						
					}
					else if(!mainclass.IsNumeric(tb_shcheck.Text.ToString(),"",0, 1))
					{
						MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا",
									 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
									 MessageBoxOptions.RightAlign);
						tb_shcheck.Focus();
						tb_shcheck.SelectAll();						               
					}
					else if (string.IsNullOrEmpty(ntb_mab_dar.Text.Replace(",","").Trim()))
					{
						MessageBox.Show("لطفا مبلغ چك را وارد كنيد", "نرم افزار حسابداري صبا",
									 MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,
									 MessageBoxOptions.RightAlign);
						ntb_mab_dar.Focus();
						ntb_mab_dar.SelectAll();
						
					}
					else if (! mainclass.IsNumeric(ntb_mab_dar.Text.Replace(",","").ToString(),"",0, 1))
					{
						MessageBox.Show("مبلغ ارزش عدد ندارد", "نرم افزار حسابداري صبا",
									 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
									 MessageBoxOptions.RightAlign);
						ntb_mab_dar.Focus();
						ntb_mab_dar.SelectAll();
						
					}
					else
					{
						// chk_serial_eftetahiye checks the serial for this customer. When it
						// returns false, the user is asked whether to continue, and "No" aborts
						// the save.
						if (! run_sp.chk_serial_eftetahiye(tb_shcheck.Text.Trim(),Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")),1))
						if (MessageBox.Show("این شماره سریال را قبلا وارد کرده اید آيا از ادامه عمليات مطمئن هستيد", "نرم افزارحسابداري صبا",
												MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
												MessageBoxOptions.RightAlign) == DialogResult.No)
						{
							return;
						}
						if (string.IsNullOrEmpty(tb_shhesab_dar.Text.Trim()))
						{
							MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا",
											 MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,
											 MessageBoxOptions.RightAlign);
							tb_shhesab_dar.Focus();
							
						}
						else if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) == 0)
						{
							MessageBox.Show("مبلغ صفر غير قابل قبول است", "نرم افزار حسابداري صبا",
											 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
											 MessageBoxOptions.RightAlign);
							ntb_mab_dar.Focus();
							
						}
						else if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) < 0)
						{
							MessageBox.Show("مبلغ منفی غير قابل قبول است", "نرم افزار حسابداري صبا",
											 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
											 MessageBoxOptions.RightAlign);
							ntb_mab_dar.Focus();
							
						}
						else if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) > 999999999999)
						{
							MessageBox.Show("مبلغ نمی تواند بزرگتر از 12 رفم باشد", "نرم افزار حسابداري صبا",
											 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
											 MessageBoxOptions.RightAlign);
							ntb_mab_dar.Focus();
							
						}
						else if (tb_sarresid_dar.Text.Trim().Length != 10)
						{
							MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا",
											 MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,
											 MessageBoxOptions.RightAlign);
							tb_sarresid_dar.Focus();
							
						}
						else if (tb_sarresid_dar.Text[4].ToString() != "/" ||tb_sarresid_dar.Text[7].ToString() !="/" )
						{
							MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا",
											 MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,
											 MessageBoxOptions.RightAlign);
							tb_sarresid_dar.Focus();
							
						}
						else if (!main.isdatep(tb_sarresid_dar.Text))
						{
							MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا",
											 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
											 MessageBoxOptions.RightAlign);
							tb_sarresid_dar.Focus();
							
						}
						else if (tb_sayad.Text.Trim().Length==0 &&  !mainclass.IsNumeric(tb_sayad.Text,"",0, 0))
						{
							MessageBox.Show("شماره صیاد چک باید ارزش عددی داشته باشد", "نرم افزار حسابداري صبا",
											 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
											 MessageBoxOptions.RightAlign);
							tb_sayad.Focus();
						}
						else
						{
							// All checks passed, so the values are gathered for the insert
							// procedure. radif is always 1, and tanzil and vosol are always 0.
							int idcast=Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0"));
							int radif=1;
							string bank=mainclass.Nz(tb_bank_dar.Text, "");
							string sh=mainclass.Nz( tb_shcheck.Text, "");
							string shhasab=mainclass.Nz( tb_shhesab_dar.Text, "");
							decimal mab=Convert.ToDecimal(mainclass.Nz( ntb_mab_dar.Text.Replace(",","").ToString(), "0"));
							// sharh is a fixed prefix followed by the trimmed description, while
							// yad holds the description alone.
							string sharh="چک دریافتنی سند افتتاحیه-"+mainclass.Nz( tb_tovzihat_dar.Text.Trim(), "");
							string yad= mainclass.Nz( tb_tovzihat_dar.Text.Trim(), "");
							string sh_sayad=tb_sayad.Text.Trim(); 
							
							// The receipt date is today's date with no time part. The due date
							// goes through machdate, then ToMiladiDate, and is then converted to a
							// DateTime.
							DateTime sdatewari= DateTime.Now.Date;
							string paydate= main.machdate(tb_sarresid_dar.Text.Trim());
							DateTime datewass= Convert.ToDateTime(mainclass.ToMiladiDate(paydate));
							int tanzil=0;
							int vosol=0;
							int idmchk=0;
							int idfax=0;
							// Maps the location choice onto two ids. For 1 both are 0. For 2 the
							// list's selected value goes to idmchk, and for 3 it goes to idfax.
							int mahalechk=Convert.ToInt32(cmb_mahalechk.SelectedValue);
							if (mahalechk==1)
							{ idmchk=0; idfax=0; }
							else if (mahalechk==2)
							{ idmchk=Convert.ToInt32(list_mahalechk.SelectedValue); idfax=0; }
							else if (mahalechk==3)
							{ idmchk=0; idfax=Convert.ToInt32(list_mahalechk.SelectedValue); }
							
							// Inserts the cheque. A false result shows an error and leaves the
							// form open so the input is kept. Success refreshes the owner's grid
							// and closes the form.
							if (! run_sp.sabt_chk_eftetahiye(3,  idcast,  radif,  bank,  sh,  shhasab,  mab,  sharh,  yad,  sdatewari,  datewass,  tanzil,  vosol,  idmchk,  idfax,  mahalechk,sh_sayad  ))
							MessageBox.Show("ثبت چک با مشکل مواجه شد", "نرم افزار حسابداري صبا",
												MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
												MessageBoxOptions.RightAlign);							
							else
							{
								se.fill_dgdar();
								this.Close();
							}
						}
					}				
				}
                
			}			
			else
			{
				// Edit branch. It has the same customer, permission and location checks as the
				// insert path.
				if( Convert.ToInt32(mainclass.Nz( tb_idcastchkdar.Text,"0"))==0)
				{
					MessageBox.Show("لطفا نام مشتری را با فشار کلید اینتر بر روی نام مورد نظر , انتخاب کنید", "نرم افزار حسابداري صبا",
									 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
									 MessageBoxOptions.RightAlign);
					dg_cast_dar.Focus();
				}
				else if (!mainclass.cup2(20,1, 1,0))
				{
					MessageBox.Show("شما مجوز ثبت چک دریافتنی را ندارید", "نرم افزار حسابداري صبا",
									 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
									 MessageBoxOptions.RightAlign);
				}
				else if(cmb_mahalechk.SelectedIndex==-1)
				{
					MessageBox.Show("لطفا محل چک را انتخاب كنيد.", "نرم افزار حسابداري صبا",
									 MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,
					                 MessageBoxOptions.RightAlign); 
					cmb_mahalechk.Focus();
				}
				else
				{
					if (Convert.ToInt32(cmb_mahalechk.SelectedValue)!=1 )
					{
						if (list_mahalechk.Enabled)
						if(list_mahalechk.SelectedIndex==-1)
						{
							MessageBox.Show("لطفا محل چک را انتخاب كنيد.", "نرم افزار حسابداري صبا",
											 MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,
							                 MessageBoxOptions.RightAlign); 
							list_mahalechk.Focus();
							return;
						}
					}
					if(string.IsNullOrEmpty(tb_bank_dar.Text.Trim()))
					{
						MessageBox.Show("لطفا نام بانك را انتخاب كنيد.", "نرم افزار حسابداري صبا",
									 MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,
									 MessageBoxOptions.RightAlign); 
						tb_bank_dar.Focus();
						
					}
					else if (string.IsNullOrEmpty(tb_shcheck.Text.Trim()))
					{
						MessageBox.Show("لطفا شماره سريال را وارد كنيد", "نرم افزار حسابداري صبا",
									 MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,
									 MessageBoxOptions.RightAlign);
						tb_shcheck.Focus();
						
					}
					else if(!mainclass.IsNumeric(tb_shcheck.Text.ToString(),"",0, 1))
					{
						MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا",
									 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
									 MessageBoxOptions.RightAlign);
						tb_shcheck.Focus();
						tb_shcheck.SelectAll();						               
					}
					else if (string.IsNullOrEmpty(ntb_mab_dar.Text.Replace(",","").Trim()))
					{
						MessageBox.Show("لطفا مبلغ چك را وارد كنيد", "نرم افزار حسابداري صبا",
									 MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,
									 MessageBoxOptions.RightAlign);
						ntb_mab_dar.Focus();
						ntb_mab_dar.SelectAll();
						
					}
					else if (! mainclass.IsNumeric(ntb_mab_dar.Text.Replace(",","").ToString(),"",0, 1))
					{
						MessageBox.Show("مبلغ ارزش عدد ندارد", "نرم افزار حسابداري صبا",
									 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
									 MessageBoxOptions.RightAlign);
						ntb_mab_dar.Focus();
						ntb_mab_dar.SelectAll();
						
					}
					else if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",", "")) < 0)
					{
						MessageBox.Show("مبلغ منفی غير قابل قبول است", "نرم افزار حسابداري صبا",
										 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
										 MessageBoxOptions.RightAlign);
						ntb_mab_dar.Focus();
						
					}
					else if (Convert.ToDecimal(ntb_mab_dar.Text.Replace(",","")) > 999999999999)
					{
						MessageBox.Show("مبلغ نمی تواند بزرگتر از 12 رفم باشد", "نرم افزار حسابداري صبا",
										 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
										 MessageBoxOptions.RightAlign);
						ntb_mab_dar.Focus();
						
					}
					else 
					{
						// The same duplicate-serial check as the insert path. "No" leaves the form
						// open without saving.
						if (! run_sp.chk_serial_eftetahiye(tb_shcheck.Text.Trim(),Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")),1))
							if (MessageBox.Show("این شماره سریال را قبلا وارد کرده اید آيا از ادامه عمليات مطمئن هستيد", "نرم افزارحسابداري صبا",
												MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
												MessageBoxOptions.RightAlign) == DialogResult.No)
						{
							return;
						}
						if (string.IsNullOrEmpty(tb_shhesab_dar.Text.Trim()))
						{
							MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا",
											 MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,
											 MessageBoxOptions.RightAlign);
							tb_shhesab_dar.Focus();
							
						}
						else if (Convert.ToInt64(ntb_mab_dar.Text.Replace(",","")) == 0)
						{
							MessageBox.Show("مبلغ صفر غير قابل قبول است", "نرم افزار حسابداري صبا",
											 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
											 MessageBoxOptions.RightAlign);
							ntb_mab_dar.Focus();
							
						}
						else if (tb_sarresid_dar.Text.Trim().Length != 10)
						{
							MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا",
											 MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,
											 MessageBoxOptions.RightAlign);
							tb_sarresid_dar.Focus();
							
						}
						else if (tb_sarresid_dar.Text[4].ToString() != "/" ||tb_sarresid_dar.Text[7].ToString() !="/" )
						{
							MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا",
											 MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,
											 MessageBoxOptions.RightAlign);
							tb_sarresid_dar.Focus();
							
						}
						else if (!main.isdatep(tb_sarresid_dar.Text))
						{
							MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا",
											 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
											 MessageBoxOptions.RightAlign);
							tb_sarresid_dar.Focus();
							
						}
						else if (tb_sayad.Text.Trim().Length==0 &&  !mainclass.IsNumeric(tb_sayad.Text,"",0, 0))
						{
							MessageBox.Show("شماره صیاد چک باید ارزش عددی داشته باشد", "نرم افزار حسابداري صبا",
											 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
											 MessageBoxOptions.RightAlign);
							tb_sayad.Focus();
						}
						else
						{
							int idcast=Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0"));
							int radif=1;
							string bank=mainclass.Nz(tb_bank_dar.Text, "");
							string sh=mainclass.Nz( tb_shcheck.Text, "");
							string shhasab=mainclass.Nz( tb_shhesab_dar.Text, "");
							decimal mab=Convert.ToDecimal(mainclass.Nz( ntb_mab_dar.Text.Replace(",","").ToString(), "0"));
							string sharh="چک دریافتنی سند افتتاحیه-"+mainclass.Nz( tb_tovzihat_dar.Text.Trim(), "");
							string yad= mainclass.Nz( tb_tovzihat_dar.Text.Trim(), "");
							string sh_sayad=tb_sayad.Text.Trim(); 
							
							DateTime sdatewari= DateTime.Now.Date;
							string paydate= main.machdate(tb_sarresid_dar.Text.Trim());
							DateTime datewass= Convert.ToDateTime(mainclass.ToMiladiDate(paydate));
							int tanzil=0;
							int vosol=0;
							// The record id being edited comes from tb_idtmpchk, which chose this
							// branch, and is passed to the edit procedure.
							int id=Convert.ToInt32(mainclass.Nz(tb_idtmpchk.Text,"0"));
							int idmchk=0;
							int idfax=0;
							int mahalechk=Convert.ToInt32(cmb_mahalechk.SelectedValue);
							if (mahalechk==1)
							{ idmchk=0; idfax=0; }
							else if (mahalechk==2)
							{ idmchk=Convert.ToInt32(list_mahalechk.SelectedValue); idfax=0; }
							else if (mahalechk==3)
							{ idmchk=0; idfax=Convert.ToInt32(list_mahalechk.SelectedValue); }
							
							// Updates the existing cheque. On success it refreshes the owner's
							// grid and closes the form, and on failure it shows an error and keeps
							// the form open.
							if (! run_sp.edit_chk_eftetahiye(9,  idcast,  radif,  bank,  sh,  shhasab,  mab,  sharh,  yad,  sdatewari,  datewass,  tanzil,  vosol, id,idmchk,idfax,mahalechk,sh_sayad ))
							MessageBox.Show("ویرایش چک با مشل مواجه شد", "نرم افزار حسابداري صبا",
												MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
												MessageBoxOptions.RightAlign);							
							else
							{
								se.fill_dgdar();
								this.Close();
							}
						}
					}				
				}
			}
			
			
		}
		
		/// <summary>
		/// Closes the form without saving. FormClosing still stores the form settings.
		/// </summary>
		void bt_enseraf_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void tb_tovzihat_dar_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				tb_sayad.Focus();
				e.SuppressKeyPress=true;
			}
		}
		
		void fillcmb_mahalechk()
		{
			SqlConnection con = new SqlConnection(mainclass.ConString());
			int st=20;
			try
			{
				DataSet ds = new DataSet();
				ds.Clear();
				con.Open();
				SqlCommand cmd = con.CreateCommand();
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "sanad_eftetahiye_sp";
				cmd.Parameters.AddWithValue("@st", st);
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);
				// flag is false only while DataSource, DisplayMember and ValueMember are assigned,
				// so SelectedValueChanged ignores the events raised by binding.
				flag=false;
				cmb_mahalechk.DataSource = ds.Tables[0];
				cmb_mahalechk.DisplayMember = "nam";
				cmb_mahalechk.ValueMember = "id";
				flag=true;
			}
			catch (SqlException sqlex)
			{
				MessageBox.Show(extention.setlenformsg( sqlex.Message), "نرم افزار حسابداري صبا",
						MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
						MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp", extention.setlenformsg(sqlex.Message), st.ToString());
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name,"no_sp,fillcmb_mahalechk()",extention.setlenformsg( ex.Message),"");
			}
			finally
			{
				// The connection is closed in finally so it is released on every path.
				con.Close();
			}
		}
		
		/// <summary>
		/// Location values 2 and 3 enable the sub-list and reload it for that value. Any other
		/// value disables the sub-list and unbinds it, so a stale choice cannot stay selected.
		/// </summary>
		void cmb_mahalechk_SelectedValueChanged(object sender, EventArgs e)
		{
			if( flag)
			{
				int sd=Convert.ToInt32(cmb_mahalechk.SelectedValue);
				if (sd==2 || sd==3 )
				{
					list_mahalechk.Enabled=true;
					filllist_mahalechk(sd);
				}
				else
				{
					list_mahalechk.Enabled=false;
					list_mahalechk.DataSource=null;
				}
			}
		}
		
		void filllist_mahalechk(int idmahalechk)
		{
			SqlConnection con = new SqlConnection(mainclass.ConString());
			int st=21;
			try
			{
				DataSet ds = new DataSet();
				ds.Clear();
				con.Open();
				SqlCommand cmd = con.CreateCommand();
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "sanad_eftetahiye_sp";
				cmd.Parameters.AddWithValue("@st", st);
				cmd.Parameters.AddWithValue("@idmahalechk", idmahalechk);
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(ds);
				list_mahalechk.DataSource = ds.Tables[0];
				list_mahalechk.DisplayMember = "nam";
				list_mahalechk.ValueMember = "id";
			}
			catch (SqlException sqlex)
			{
				MessageBox.Show(extention.setlenformsg( sqlex.Message), "نرم افزار حسابداري صبا",
						MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
						MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp", extention.setlenformsg(sqlex.Message), st.ToString());
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name,"no_sp,filllist_mahalechk()",extention.setlenformsg( ex.Message),"");
			}
			finally
			{
				con.Close();
			}
		}
		
		/// <summary>
		/// Enter skips the sub-list when it is disabled, which is location 1, and goes straight to
		/// the bank field.
		/// </summary>
		void cmb_mahalechk_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				e.SuppressKeyPress=true;
				if (list_mahalechk.Enabled)
					list_mahalechk.Focus();
				else
					tb_bank_dar.Focus();					
			}				
		}
		
		void list_mahalechk_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				e.SuppressKeyPress=true;
				tb_bank_dar.Focus();					
			}				
		}
		
		void cmb_mahalechk_SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}
		
		/// <summary>
		/// Every Leave and Enter handler below passes the control to the shared myclass.s.leave or
		/// myclass.s.enter helper.
		/// </summary>
		void cmb_mahalechk_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}
		
		void tb_bank_dar_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}
		
		void tb_shcheck_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}
		
		void ntb_mab_dar_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}
		
		void tb_shhesab_dar_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}
		
		void tb_tovzihat_dar_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}
		
		void tb_idtmpchk_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}
		
		void tb_idcastchkdar_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}
		
		void cchar_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}
		
		void cmb_mahalechk_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}
		
		void list_mahalechk_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}
		
		void tb_bank_dar_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}
		
		void list_mahalechk_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}
		
		void tb_shcheck_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}
		
		void ntb_mab_dar_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}
		
		void tb_sarresid_dar_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}
		
		void tb_shhesab_dar_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}
		
		void tb_tovzihat_dar_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}
		
		void tb_idtmpchk_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}
		
		void tb_idcastchkdar_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}
		
		void cchar_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}
		
		/// <summary>
		/// Reformats the amount with mainclass.num_format on every edit. Setting Text raises
		/// TextChanged again, and the caret is moved to the end so typing continues after the last
		/// digit. The save code strips the commas this adds.
		/// </summary>
		void ntb_mab_dar_TextChanged(object sender, EventArgs e)
		{
			ntb_mab_dar.Text=mainclass.num_format(ntb_mab_dar.Text);
			ntb_mab_dar.Select(ntb_mab_dar.Text.Length, 0);
		}
		
		void tb_shcheck_TextChanged(object sender, EventArgs e)
		{
			
		}
		void btn_help_Click(object sender, EventArgs e)
		{
			// Opens the help for this form through the shared help helper.
			helpsaba.show(this);
		}
		
		void chkdar_eft_Resize(object sender, EventArgs e)
		{
			this.ResumeLayout();
		}

        private void tb_tovzihat_dar_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The last field in the Enter chain. Enter here moves focus to the save button rather than
        /// saving.
        /// </summary>
        private void tb_sayad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                bt_sabt.Focus();
            }
        }

        private void tb_sayad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sayad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
	}
}
