/*
 * A print-confirmation dialog that is built with a record id and a status code and, on
 * confirmation, prints the report that matches the status. Pressing Shift while the form has focus
 * sets shiftstate; the confirm click picks a data query and a .mrt template from the status code,
 * and print_Stimul_totreport fills and prints the report, resetting shiftstate as it goes. Load,
 * Shown, Leave and FormClosing hand the form to shared helpers on myclass.s and rpti, and every
 * path out of the confirm click closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace CYVELIN
{
	/// <summary>
	/// Summary description for openreport.
	/// </summary>
	public class openreport : System.Windows.Forms.Form
	{
		/// <summary>
		/// meid is the record id passed to every data query, mestut picks the report case in
		/// bt_vorood_Click, and shiftstate is 1 after a Shift press until a print resets it.
		/// </summary>
		private long meid,mestut,shiftstate;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.EditControls.UIButton bt_vorood;
		private Janus.Windows.EditControls.UIButton bt_cancel;
		private System.Windows.Forms.TextBox tb_rtext;
		private System.Windows.Forms.TextBox tb_txtstut;
		private TextBox tb_sh;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public openreport(decimal md,long stut)
		{
			InitializeComponent();
            // Convert.ToInt64 on a decimal rounds to the nearest whole number, with ties going to
            // the even number (2.5 becomes 2), and throws OverflowException when the value is out
            // of the long range.
            this.meid = Convert.ToInt64(md);
			this.mestut = stut;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.label1 = new System.Windows.Forms.Label();
			this.bt_vorood = new Janus.Windows.EditControls.UIButton();
			this.bt_cancel = new Janus.Windows.EditControls.UIButton();
			this.tb_rtext = new System.Windows.Forms.TextBox();
			this.tb_txtstut = new System.Windows.Forms.TextBox();
			this.tb_sh = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label1.Location = new System.Drawing.Point(82, 55);
			this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(116, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "آيا رسيد چاپ شود?";
			// 
			// bt_vorood
			// 
			this.bt_vorood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bt_vorood.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.bt_vorood.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
			this.bt_vorood.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.bt_vorood.Location = new System.Drawing.Point(189, 121);
			this.bt_vorood.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.bt_vorood.Name = "bt_vorood";
			this.bt_vorood.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_vorood.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.bt_vorood.Size = new System.Drawing.Size(90, 52);
			this.bt_vorood.TabIndex = 2;
			this.bt_vorood.Tag = "ye";
			this.bt_vorood.Text = "بله";
			this.bt_vorood.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.bt_vorood.Click += new System.EventHandler(this.bt_vorood_Click);
			this.bt_vorood.Leave += new System.EventHandler(this.bt_vorood_Leave);
			this.bt_vorood.Enter += new System.EventHandler(this.bt_vorood_Enter);
			// 
			// bt_cancel
			// 
			this.bt_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bt_cancel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.bt_cancel.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
			this.bt_cancel.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.bt_cancel.Location = new System.Drawing.Point(6, 121);
			this.bt_cancel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.bt_cancel.Name = "bt_cancel";
			this.bt_cancel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_cancel.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.bt_cancel.Size = new System.Drawing.Size(90, 52);
			this.bt_cancel.TabIndex = 1;
			this.bt_cancel.Tag = "no";
			this.bt_cancel.Text = "خير";
			this.bt_cancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
			this.bt_cancel.Leave += new System.EventHandler(this.bt_cancel_Leave);
			this.bt_cancel.Enter += new System.EventHandler(this.bt_cancel_Enter);
			// 
			// tb_rtext
			// 
			this.tb_rtext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_rtext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_rtext.Location = new System.Drawing.Point(18, 14);
			this.tb_rtext.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.tb_rtext.Name = "tb_rtext";
			this.tb_rtext.Size = new System.Drawing.Size(22, 26);
			this.tb_rtext.TabIndex = 3;
			this.tb_rtext.Visible = false;
			this.tb_rtext.Leave += new System.EventHandler(this.tb_rtext_Leave);
			this.tb_rtext.Enter += new System.EventHandler(this.tb_rtext_Enter);
			this.tb_rtext.EnabledChanged += new System.EventHandler(this.tb_rtext_EnabledChanged);
			// 
			// tb_txtstut
			// 
			this.tb_txtstut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_txtstut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_txtstut.Location = new System.Drawing.Point(262, 14);
			this.tb_txtstut.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.tb_txtstut.Name = "tb_txtstut";
			this.tb_txtstut.Size = new System.Drawing.Size(18, 26);
			this.tb_txtstut.TabIndex = 4;
			this.tb_txtstut.Visible = false;
			this.tb_txtstut.Leave += new System.EventHandler(this.tb_txtstut_Leave);
			this.tb_txtstut.Enter += new System.EventHandler(this.tb_txtstut_Enter);
			// 
			// tb_sh
			// 
			this.tb_sh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_sh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_sh.Location = new System.Drawing.Point(243, 14);
			this.tb_sh.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.tb_sh.Name = "tb_sh";
			this.tb_sh.Size = new System.Drawing.Size(22, 26);
			this.tb_sh.TabIndex = 5;
			this.tb_sh.Visible = false;
			this.tb_sh.Leave += new System.EventHandler(this.tb_sh_Leave);
			this.tb_sh.Enter += new System.EventHandler(this.tb_sh_Enter);
			// 
			// openreport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(290, 185);
			this.Controls.Add(this.tb_sh);
			this.Controls.Add(this.tb_txtstut);
			this.Controls.Add(this.tb_rtext);
			this.Controls.Add(this.bt_cancel);
			this.Controls.Add(this.bt_vorood);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "openreport";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "چاپ رسید";
			this.Load += new System.EventHandler(this.openreport_Load);
			this.Shown += new System.EventHandler(this.openreport_Shown);
			this.Leave += new System.EventHandler(this.openreport_Leave);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.openreport_FormClosing);
			this.Resize += new System.EventHandler(this.openreport_Resize);
			this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.openreport_PreviewKeyDown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.openreport_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		private void openreport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is set, so these keys reach the form even while a child control has
			// focus; Shift+F11 opens the calculator instead of reaching the switch.
			if((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
			{
				myclass.s.showcalculator();
			}
			else
			{
				switch(e.KeyCode)
				{
					case Keys.Escape:
						this.Close();
						break;
					// Pressing Shift on its own arrives as Keys.ShiftKey. The flag stays set until
					// the next print, so a Shift press at any time before clicking confirm sends
					// that print to the print dialog.
					case Keys.ShiftKey:
						shiftstate = 1;
						break;
				}
			}
		}
		private void bt_cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void openreport_Load(object sender, System.EventArgs e)
		{
			// The id and status are copied into the hidden text boxes before the shared loader
			// receives the form.
			tb_rtext.Text = this.meid.ToString(); tb_txtstut.Text = this.mestut.ToString(); 
            CYVELIN.myclass.s.frm_load(this);
		}

		/// <summary>
		/// Builds a report from the template at reportName bound to ds_totp, then prints it. A
		/// Shift press before this call opens a print dialog; otherwise it prints ncopy copies
		/// straight to the printer, but only when printer_Option.IPC() is above zero. If IPC() is
		/// zero or less, nothing is printed.
		/// </summary>
		private void print_Stimul_totreport(System.Data.DataTable ds_totp,int ncopy,string reportName,string totName,long number)
		{

			RptClass objRptClass = new RptClass();
			System.Data.DataTable dt_tit=objRptClass.Get_title();
			string title1="";
			string address="";
			// When the title table has no rows, title and address stay empty strings.
			if(dt_tit.Rows.Count>0)
			{
				title1 = dt_tit.Rows[0]["title1"].ToString();
				address=dt_tit.Rows[0]["title2"].ToString();
			}
			// The report is reset, loaded, bound to its data as "Table", given printer options and
			// compiled. Only after that are the report variables assigned.
			objstimal.reset_stimalReport();
			objstimal.streport.Load(reportName);
			objstimal.streport.RegData("Table",ds_totp);
			printer_Option.Set_Stimuls_printer_Option1(objstimal.streport);
			objstimal.streport.Compile();
			objstimal.streport["title"] = mainclass.Nz(title1,"");
			objstimal.streport["address"] = mainclass.Nz(address,"");
			objstimal.streport["totname"] = totName;
			objstimal.streport["numbsanad"] = mainclass.Nz(number.ToString(),"");
			if(this.shiftstate == 1)
			{
				// The flag is cleared before the dialog opens, so the next print goes straight to
				// the printer unless Shift is pressed again.
				shiftstate=0;

                frm_PrintDialog fd = new frm_PrintDialog(objstimal.streport);
                CYVELIN.myclass.s.showf(fd);
			}
			else
			{
				if(printer_Option.IPC() > 0)
				{
					objstimal.streport.PrinterSettings.ShowDialog = false;
					objstimal.streport.PrinterSettings.Copies=ncopy;
					objstimal.streport.Print();
				}
			}
		}

		private void bt_vorood_Click(object sender, System.EventArgs e)
		{
			string path=""; 
			string title = "";
			try
			{
				path = rpti.Getpath();
				string reporturl;
				RptClass objRptClass = new RptClass();
				System.Data.DataTable dt_tit=objRptClass.Get_title();
				System.Data.DataTable ds_totp=new System.Data.DataTable();
				// Each status code from 3 to 13 picks a query and a template. For example, mestut
				// 5 with meid 42 runs tot3(42) and loads TotReports3.mrt with document number 42.
				// Cases 3 and 4 pass 0 as the number. Cases 9 to 11 reuse the tot1 to tot3 queries
				// with other templates. Any other code prints nothing.
				switch(this.mestut)
				{
					case 3:
						ds_totp = objRptClass.tot1(this.meid);
						reporturl = path+"\\stiReports\\TotReports1.mrt" ; title="ثبت نقدي دريافتني";
						print_Stimul_totreport(ds_totp,1,reporturl,title,0);
						break;
					case 4:
						ds_totp = objRptClass.tot2(this.meid);
						reporturl = path+"\\stiReports\\TotReports2.mrt" ; title="ثبت نقدي پرداختني";
						print_Stimul_totreport(ds_totp,1,reporturl,title,0);
						break;
					case 5:
						ds_totp = objRptClass.tot3(this.meid);
						reporturl = path+"\\stiReports\\TotReports3.mrt" ; title="ثبت چك دريافتني";
						print_Stimul_totreport(ds_totp,1,reporturl,title,meid);
						break;
					case 6:
						ds_totp = objRptClass.tot4(this.meid);
						reporturl = path+"\\stiReports\\TotReports4.mrt" ; title="ثبت چك پرداختني";
						print_Stimul_totreport(ds_totp,1,reporturl,title,meid);
						break;
					case 7:
						ds_totp = objRptClass.tot5(this.meid);
						reporturl = path+"\\stiReports\\TotReports5.mrt" ; title="ثبت حواله دريافتني";
						print_Stimul_totreport(ds_totp,1,reporturl,title,meid);
						break;
					case 8:
						ds_totp = objRptClass.tot6(this.meid);
						reporturl = path+"\\stiReports\\TotReports6.mrt" ; title="ثبت حواله پرداختني";
						print_Stimul_totreport(ds_totp,1,reporturl,title,meid);
						break;
					case 9:
						ds_totp = objRptClass.tot1(this.meid);
						reporturl = path+"\\stiReports\\TotReports7.mrt" ; title="ثبت غير نقدي دريافتني";
						print_Stimul_totreport(ds_totp,1,reporturl,title,meid);
						break;
					case 10:
						ds_totp = objRptClass.tot2(this.meid);
						reporturl = path+"\\stiReports\\TotReports8.mrt" ; title="ثبت غير نقدي پرداختني";
						print_Stimul_totreport(ds_totp,1,reporturl,title,meid);
						break;
					case 11:
						ds_totp = objRptClass.tot3(this.meid);
						reporturl = path+"\\stiReports\\TotReports9.mrt" ; title="ثبت چك مسافرتي دريافتني";
						print_Stimul_totreport(ds_totp,1,reporturl,title,meid);
						break;
                    case 12:
						ds_totp = objRptClass.tot10(this.meid);
						reporturl = path+"\\stiReports\\TotReports10.mrt" ; title="ثبت دريافت بن";
						print_Stimul_totreport(ds_totp,1,reporturl,title,meid);
						break;
                    case 13:
						ds_totp = objRptClass.tot11(this.meid);
						reporturl = path+"\\stiReports\\TotReports11.mrt" ; title="ثبت دريافت از كارت اعتباري";
						print_Stimul_totreport(ds_totp,1,reporturl,title,meid);
						break;
				}
			}
			catch(Exception h)
			{
				// A failure anywhere in building or printing is shown to the user and logged under
				// this form's name. It is not rethrown, so the form still closes below.
				MessageBox.Show(extention.setlenformsg(h.Message),"نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name,"no_sp,bt_vorood_Click()",extention.setlenformsg(h.Message),"");
			}
			this.Close();
		}

		private void bt_vorood_Enter(object sender, System.EventArgs e)
		{
		}

		private void bt_vorood_Leave(object sender, System.EventArgs e)
		{
		}

		private void bt_cancel_Enter(object sender, System.EventArgs e)
		{
		}

		private void bt_cancel_Leave(object sender, System.EventArgs e)
		{
		}

		private void tb_sh_Enter(object sender, System.EventArgs e)
		{
			// The hidden text boxes pass their focus changes to shared helpers, with the same pair
			// of calls for each box.
			myclass.s.enter(sender);
			myclass.s.tb_ew(tb_sh);
		}

		private void tb_sh_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
			myclass.s.tb_lw(tb_sh);
		}
		private void tb_txtstut_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
			myclass.s.tb_ew(tb_txtstut);
		}

		private void tb_txtstut_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
			myclass.s.tb_lw(tb_txtstut);
		}
		private void tb_rtext_EnabledChanged(object sender, System.EventArgs e)
		{

		}
		private void tb_rtext_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
			myclass.s.tb_ew(tb_rtext);
		}
		private void tb_rtext_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
			myclass.s.tb_lw(tb_rtext);
		}

		private void openreport_Leave(object sender, System.EventArgs e)
		{
            // Leaving the form hands it to the shared close helper.
            CYVELIN.myclass.s.frm_close(this);
		}

		private void openreport_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			
		}

		private void openreport_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
            // Settings are saved on every close, including Escape, cancel and the close after the
            // confirm click.
            CYVELIN.myclass.s.save_form_setting(this);
		}

		private void openreport_Shown(object sender, System.EventArgs e)
		{
			// The global flag psanad_yeskey decides which button has focus when the dialog opens,
			// so Enter either confirms or cancels by default.
			rpti.userset();

			if(globalvarable.psanad_yeskey)
				bt_vorood.Focus();
			else
				bt_cancel.Focus();
		}

		private void openreport_Resize(object sender, System.EventArgs e)
		{
			// On each resize, layout is resumed again.
			this.ResumeLayout();
		}
	}
}
