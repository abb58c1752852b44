namespace CYVELIN
{
	public class factors : orginal1
	{
		private int shiftstate = 0;
		private System.Collections.Generic.Dictionary<string, object> filter_params = new System.Collections.Generic.Dictionary<string, object>();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public factors()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		#region رویه همزادسازی در مورد رویداد مربوطه
		private void refresh_data()
		{
			string wss = "";
			string s = "";
			string so = "";
			filter_params.Clear();
			
			// بررسی پر بودن ابتدا و انتهای بازه تاریخ.
			if (!main.isdatep(tb_azdat.Text.ToString())) {
				dg_listfactors.DataSource = "";
				System.Windows.Forms.MessageBox.Show("مشاهده لیست بدون تاریخ شروع امکان پذیر نیست", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
				tb_azdat.Focus();
				return;
			}
			if (!main.isdatep(tb_ta.Text.ToString())) {
				dg_listfactors.DataSource = "";
				System.Windows.Forms.MessageBox.Show("مشاهده لیست بدون تاریخ خاتمه امکان پذیر نیست", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
				tb_ta.Focus();
				return;
			}
			
			// بررسی صحت شماره های ابتدا و پایان پیگیری در صورت موجود بودن.
			if (!string.IsNullOrEmpty(tb_azfa.Text.Trim())) {
				
				if (!mainclass.IsNumeric(tb_azfa.Text.Trim(), "", 0, 0)) {
					System.Windows.Forms.MessageBox.Show("لطفا شماره ثبت را به صورت عبارت عددي وارد كنيد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
					tb_azfa.Text = "";
					tb_azfa.Focus();
					return;
				} else {
					if (mainclass.IsNumeric(tb_azfa.Text.Trim(), "", 0, 0)) {
						wss = "(idtot >= @azfa)";
						filter_params["@azfa"] = System.Convert.ToDecimal(tb_azfa.Text.Trim());
					}
				}
		}

	if (!string.IsNullOrEmpty(tb_tafa.Text.Trim()))
	{
		
		if (!mainclass.IsNumeric(tb_tafa.Text.Trim(), "", 0, 0))
		{
			System.Windows.Forms.MessageBox.Show("لطفا شماره ثبت را به صورت عبارت عددي وارد كنيد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
			tb_tafa.Text = "";
			tb_tafa.Focus();
			return;
		}
		else
		{
			if (mainclass.IsNumeric(tb_tafa.Text.Trim(), "", 0, 0))
			{
				if (wss.Length == 0)
					wss = "(idtot <= @tafa)";
					else
					wss = wss + " AND (idtot <= @tafa)";
				filter_params["@tafa"] = System.Convert.ToDecimal(tb_tafa.Text.Trim());
			}
		}

	}

	if (cb_idcast.SelectedIndex != -1)
	{
		if (wss.Length == 0)
		wss = "(idcast = @idcast)";
		else
		wss = wss + " AND (idcast = @idcast)";
		filter_params["@idcast"] = cb_idcast.SelectedValue;
	}

	if (cmb_visitor.SelectedIndex != -1)
	{
		if (wss.Length == 0)
		wss = "(idvisitor = @idvisitor)";
		else
		wss = wss + " AND (idvisitor = @idvisitor)";
		filter_params["@idvisitor"] = cmb_visitor.SelectedValue;
	}
			
			
			if (!string.IsNullOrEmpty(tb_azdat.Text.Trim())) {
				// بررسی صحت تاریخ شروع در صورت موجود بودن
				if (main.isdatep(main.machdate(tb_azdat.Text.Trim()))) {
					tb_azdat.Text = main.machdate(tb_azdat.Text.Trim()).ToString();
					if (wss.Length == 0)
						wss = "  (datt >= @azdat)";
					else
						wss = wss + " AND (datt >= @azdat)";
					filter_params["@azdat"] = tb_azdat.Text.Trim();
				} else {
					System.Windows.Forms.MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
					tb_azdat.Text = "";
					tb_azdat.Focus();
					return;
				}
			}
			
			if (!string.IsNullOrEmpty(tb_ta.Text.Trim())) {
				if (main.isdatep(main.machdate(tb_ta.Text.Trim()))) {
					tb_ta.Text = main.machdate(tb_ta.Text.Trim());
					if (wss.Length == 0)
						wss = "(datt <= @tadat)";
					else
						wss = wss + "AND  (datt <= @tadat)";
					filter_params["@tadat"] = tb_ta.Text.Trim();
				} else {
					System.Windows.Forms.MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
					tb_ta.Text = "";
					tb_ta.Focus();
					return;
				}
			}
			
			if (cb_type.SelectedValue != null) {
				switch (System.Convert.ToInt32(cb_type.SelectedValue)) {
						case 1:
						s = "(stut=1 and ag=0)";
						break;
						case 2:
						s = "(stut=2 and ag=0)";
						break;
						case 3:
						s = "(stut=2 and ag=1)";
						break;
						case 4:
						s = "(stut=1 and ag=1)";
						break;
				}
			}
			
			
			if (wss.Length == 0)
				wss = s;
			else {
				if (wss.Length > 0) {
					if (s.Length > 0)
						wss = wss + " and " + s;
				}
			}
			
			
			
			if (checkBox1.Checked) {
				
				if (wss.Length>0)
				{
					wss += " and monprice=1 ";
				}
				
			}
			
			
			
			so = "SELECT sum(dbo.mandfactor(totpric,takh)) as smand, sum(takh) as stakh,sum(totpric) as smab FROM factors_naghd_v  where (" + wss + ")";
			wss = "SELECT  sumprice_takh, monprice,idsanad,n, convert(decimal(21,6),dbo.mandfactor_avma(totpric,takh,mab_avma)+sumadd) as mand,idtot,stut,convert(decimal(21,6),totpric) as totpric , idcast, datt, sood, CountOfid, ag,convert(decimal, mabnaghdi) as mabnaghdi,convert(decimal, mabchk) as mabchk,convert(decimal, mabkart) as mabkart, visitor, l5nam, l6nam, yadf, tim, usernam, dbo.noe_m(stut,ag,0,idcast,0) as nm, takh,Expr1,convert(decimal, mandfinal) as mandfinal,convert(float,mab_avma) as mab_avma,t1,t2,t3,t4,t5,t6,t7,t8,t9,t10,t11,t12,t13,t14,t15,t16,t17,t18,t19,t20,cod_mali,cod_ag,cod_posti,adr,noa_ah,noa_kh,ostan,shahr,cod_shahr,convert(decimal,sumadd) as sumadd,convert(decimal,sumpricadd) as sumpricadd,convert(decimal,sumpricaddtakh) as sumpricaddtakh,idtafseal FROM  factors_naghd_v WHERE  (" + wss + ") ORDER BY idtot DESC";
			
			select_factor(wss);
			
			if (dg_listfactors.RecordCount > 0) select_aghlam();
			else gridEX1factors.DataSource = null;
			
			if (cb_type.SelectedIndex != -1) {
				if (dg_listfactors.RecordCount > 0) select_sum_factor(so);
				else {
					tb_smab.Text = "0";
					tb_smand.Text = "0";
					tb_stakh.Text = "0";
				}
			} else {
				tb_smab.Text = "0";
				tb_smand.Text = "0";
				tb_stakh.Text = "0";
			}
		}

	#endregion
	
	#region رویه نمایش بارکد
	// --- رویه نمایش بارکد
	private void print_barcod()
	{
		
		int s = 0;
		s = System.Convert.ToInt32(((string)dg_listfactors.GetRow().Cells["idtot"].Value.ToString()));
		
		System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
		System.Data.SqlClient.SqlCommand sqlcmd = new System.Data.SqlClient.SqlCommand();
		sqlcmd.Connection = conn;
		System.Data.DataSet ds = new System.Data.DataSet();
		sqlcmd.CommandType = System.Data.CommandType.StoredProcedure;
		sqlcmd.CommandText = "print_barcod_forosh_sp";
		sqlcmd.CommandTimeout = 15000;
		
		try
		{
			conn.Open();
			sqlcmd.Parameters.AddWithValue("@idtot", s);
			System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(sqlcmd);
			adp.Fill(ds);
		}
		catch (System.Data.SqlClient.SqlException sqlexp)
		{
			System.Windows.Forms.MessageBox.Show(sqlexp.Message);
		}
		catch (System.Exception exp)
		{
			System.Windows.Forms.MessageBox.Show(exp.Message);
		}
		finally
		{
			conn.Close();
		}
		
		
		
		stimulReport stml = new stimulReport();
		string s1 = "";
		if (! objstimal.isReportExists("barcod_forosh.mrt"))
		{
			System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست barcod_forosh.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
			return;
		}
		s1 = main.getStimulReportsPath() + "barcod_forosh.mrt";
		//------------------- گزارش توسعه یافته-----------------------
		Stimulsoft.Report.StiReport rpt = new Stimulsoft.Report.StiReport();
		rpt.Load(s1);
		
		rpt.RegData(ds.Tables[0]);
		
		// -----------------------انتخاب پرینتر بارکد --------------
		if (globalvarable.printer_barcod.Trim() != "") {
			rpt.PrinterSettings.PrinterName = globalvarable.printer_barcod;
			
		}
		
		
		if (shiftstate == 1) {
			shiftstate = 0;
			
			frm_PrintDialog frm = new frm_PrintDialog(rpt);
			myclass.s.showf(frm);
			
		} else {
			
			
			if (printer_Option.IPC() > 0) {
				rpt.PrinterSettings.ShowDialog = false;
				rpt.Print();
				
			}
			
		}
		
	}
	#endregion
	
	#region روالهای نمایش اطلاعات
		private void refresh_cast()
		{
			System.Data.DataSet ds = new System.Data.DataSet();
			
			ds = mainclass.selsql("select id ,nam from tafseal where stut<>1 and  is_cast=1");
			cb_idcast.DataSource = ds.Tables[0];
			cb_idcast.DisplayMember = "nam";
			cb_idcast.ValueMember = "id";
			cb_idcast.SelectedIndex = -1;
		}
		private void refresh_visitor()
		{
			System.Data.DataSet ds = new System.Data.DataSet();
			
			ds = mainclass.selsql("select id ,nam from tafseal where stut<>1 and  isf=1");
			cmb_visitor.DataSource = ds.Tables[0];
			cmb_visitor.DisplayMember = "nam";
			cmb_visitor.ValueMember = "id";
			cmb_visitor.SelectedIndex = -1;
		}
	private void select_factor(string b)
	{
		// نمایش لیست فاکتور ها
		System.Data.DataSet ds = new System.Data.DataSet();
		ds.Clear();
		ds = select_with_filter(b);
		dg_listfactors.DataSource = ds.Tables[0];
	}
	
	private System.Data.DataSet select_with_filter(string sql)
	{
		System.Data.DataSet ds = new System.Data.DataSet();
		using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString()))
		using (System.Data.SqlClient.SqlCommand sqlcmd = new System.Data.SqlClient.SqlCommand(sql, conn))
		{
			sqlcmd.CommandTimeout = 15000;
			foreach (System.Collections.Generic.KeyValuePair<string, object> p in filter_params)
				sqlcmd.Parameters.AddWithValue(p.Key, p.Value ?? System.DBNull.Value);
			try {
				System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(sqlcmd);
				adp.Fill(ds);
			} catch (System.Data.SqlClient.SqlException sqlexp) {
				System.Windows.Forms.MessageBox.Show(sqlexp.Message);
			}
		}
		if (ds.Tables.Count == 0) ds.Tables.Add();
		return ds;
	}
	
	private void select_sum_factor(string s)
	{
		try{
			System.Data.DataSet ds = new System.Data.DataSet();
			ds.Clear();
			ds = select_with_filter(s);
			if (ds.Tables[0].Rows.Count > 0) {
				tb_smab.Value = System.Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["smab"].ToString(), "0"));
				tb_smand.Value = System.Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["smand"].ToString(), "0"));
				tb_stakh.Value = System.Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["stakh"].ToString(), "0"));
			} else {
				tb_stakh.Text = "0";
				tb_smab.Text = "0";
				tb_smand.Text = "0";
			}
		} catch(System.Exception e){
			run_sp.set_exception_log(this.Name, "no_sp,select_sum_factor()", extention.setlenformsg(e.Message), "");
		}
	}
	
	
	private void select_aghlam()
	{
		if (dg_listfactors.GetRow().Cells["idtot"].Value != null) {
			int i;
			i = System.Convert.ToInt32(dg_listfactors.GetRow().Cells["idtot"].Value);
			System.Data.DataSet ds = run_sp.gozaresh_factror(i);
			gridEX1factors.DataSource = ds.Tables[0];
		}
	}
	
	private void factors_Shown(object sender, System.EventArgs e)
	{
		if (!mainclass.cup(79)) {
			System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
			Close();
		}
	}
	
	#endregion
	
	#region رویه های مربوط به کنترل دکمه ها
		private void factors_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode) {
				case System.Windows.Forms.Keys.Escape:
					Close();
					break;
				case System.Windows.Forms.Keys.ShiftKey:
					shiftstate = 1;
					break;
			}

			if ((e.Modifiers & System.Windows.Forms.Keys.Shift) == System.Windows.Forms.Keys.Shift & e.KeyCode == System.Windows.Forms.Keys.F11)
				myclass.s.showcalculator();
		}

		private void tb_azfa_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}

		// خروج از پنجره
		private void bt_exit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void bt_print_Click(object sender, System.EventArgs e)
		{
			if (dg_listfactors.Tables.Count > 0) {
				RptClass rpc = new RptClass();
				System.Data.DataTable dt = rpc.Get_title();
				string s1;
				string s2;
				string s3;
				string s4;
				string s5;

				string ss1 = "";
				string ss2 = "";

				s1 = tb_azfa.Text;
				s2 = tb_tafa.Text;
				s3 = tb_azdat.Text;
				s4 = tb_ta.Text;
				s5 = cb_type.Text;

				if (dt.Rows.Count > 0) {
					ss1 = dt.Rows[0]["title1"].ToString();
					ss2 = dt.Rows[0]["title2"].ToString();
				}

				try {
					if (!objstimal.isReportExists("factors_report.mrt")) {
						System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست factors_report.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
						return;
					}
					
					string s = main.getStimulReportsPath() + "factors_report.mrt";

					Stimulsoft.Report.StiReport rpt = new Stimulsoft.Report.StiReport();
					rpt.Load(s);
					// پارلمتر مورد مظر

					foreach (Stimulsoft.Report.Components.StiComponent obj in rpt.GetComponents()) {
						//------------------TEXT------------------
						if (obj.Name == "txt_title1")
							((Stimulsoft.Report.Components.StiText)obj).Text = ss1;
						if (obj.Name == "txt_title2")
							((Stimulsoft.Report.Components.StiText)obj).Text = ss2;

						if (obj.Name == "txt_azfa")
							((Stimulsoft.Report.Components.StiText)obj).Text = s1;
						if (obj.Name == "txt_tafa")
							((Stimulsoft.Report.Components.StiText)obj).Text = s2;
						if (obj.Name == "txt_azdat")
							((Stimulsoft.Report.Components.StiText)obj).Text = s3;
						if (obj.Name == "txt_tadat")
							((Stimulsoft.Report.Components.StiText)obj).Text = s4;
						if (obj.Name == "txt_type")
							((Stimulsoft.Report.Components.StiText)obj).Text = s5;

						if (obj.Name == "txt_dat_now")
							((Stimulsoft.Report.Components.StiText)obj).Text = mainclass.ShamsiDateNow();
					}



					rpt.RegData(main.get_data_with_sort(dg_listfactors));

					// تنظیم چاپگر مورد نظر
					printer_Option.Set_Stimuls_printer_Option1(rpt);

					if (shiftstate == 1) {
						shiftstate = 0;

						frm_PrintDialog frm = new frm_PrintDialog(rpt);
						myclass.s.showf(frm);
					} else {
						if (printer_Option.IPC() > 0) {
							rpt.PrinterSettings.ShowDialog = false;
							rpt.Print();
						}
					}
					
				} catch (System.Exception exp) {
					System.Windows.Forms.MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(exp.Message), "");
				}
				
			}
		}

		// ابتدای پیگیری
		private void tb_azfa_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
			myclass.s.tb_l(tb_azfa);
		}

		private void dg_list_SelectionChanged(object sender, System.EventArgs e)
		{
			if (dg_listfactors.RecordCount > 0) {
				try {
					select_aghlam();
				} catch (System.Exception exp) {
					run_sp.set_exception_log(this.Name, "no_sp,select_aghlam()", extention.setlenformsg(exp.Message), "");
				}
			}
		}

		private void tb_azfa_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}

		private void tb_azdat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}

		private void tb_ta_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}

		private void cb_type_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}

		private void dg_list_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}

		private void gridEX1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}

		private void bt_exit_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Left) {
				bt_exit.Focus();
				e.IsInputKey = true;
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Right) {
				gridEX1factors.Focus();
				e.IsInputKey = true;
			}
		}

		private void bt_print_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Left) {
				bt_printmoshtari.Focus();
				e.IsInputKey = true;
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Right) {
				bt_exit.Focus();
				e.IsInputKey = true;
			}
		}

		private void bt_printmoshtari_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Left) {
				tb_azfa.Focus();
				e.IsInputKey = true;
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Right) {
				bt_printmoshtari.Focus();
				e.IsInputKey = true;
			}
		}

		private void tb_tafa_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
			myclass.s.tb_l(tb_tafa);
		}

		private void tb_azdat_Leave(object sender, System.EventArgs e)
		{
		}

		private void tb_ta_Leave(object sender, System.EventArgs e)
		{
		}

		private void cb_type_Leave(object sender, System.EventArgs e)
		{
		}

		private void dg_list_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Tab) {
				gridEX1factors.Focus();
				e.IsInputKey = true;
			}
		}

		private void gridEX1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
		}
		private void cb_type_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!string.IsNullOrEmpty(cb_type.Text.Trim())) {
				if (cb_type.SelectedIndex == -1) {
					System.Windows.Forms.MessageBox.Show("لطفا نوع فاکتور را با دقت انتخاب کنید", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
					cb_type.Focus();
					return;
				}
			}
			if (cb_type.SelectedIndex != -1) {
				refresh_data();
			} else {
				pnl_sum.Visible = false;
			}
		}

		private void tb_azfa_Enter(object sender, System.EventArgs e)
		{
			myclass.s.tb_e(tb_azfa);
			myclass.s.enter(sender);
		}

		private void tb_tafa_Enter(object sender, System.EventArgs e)
		{
			myclass.s.tb_e(tb_tafa);
			myclass.s.enter(sender);
		}

		private void tb_azdat_Enter(object sender, System.EventArgs e)
		{
			myclass.s.tb_date(tb_azdat);
			myclass.s.enter(sender);
		}

		private void tb_ta_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
			myclass.s.tb_date(tb_ta);
		}

		private void cb_type_Enter(object sender, System.EventArgs e)
		{
			myclass.s.cmbu_e(cb_type);
			myclass.s.enter(sender);
		}

		private void bt_exit_Enter(object sender, System.EventArgs e)
		{
			myclass.s.btn_e(bt_exit);
		}

		private void bt_exit_Leave(object sender, System.EventArgs e)
		{
			myclass.s.btn_l(bt_exit);
		}

		private void bt_print_Enter(object sender, System.EventArgs e)
		{
			myclass.s.btn_e(bt_print);
		}

		private void bt_print_Leave(object sender, System.EventArgs e)
		{
			myclass.s.btn_l(bt_print);
		}

		private void bt_printmoshtari_Enter(object sender, System.EventArgs e)
		{
			myclass.s.btn_e(bt_printmoshtari);
		}

		private void bt_printmoshtari_Leave(object sender, System.EventArgs e)
		{
			myclass.s.btn_l(bt_printmoshtari);
		}

		private void dg_list_Enter(object sender, System.EventArgs e)
		{
			myclass.s.dg_e(dg_listfactors);
		}

		private void dg_list_Leave(object sender, System.EventArgs e)
		{
			myclass.s.dg_l(dg_listfactors);
		}

		private void gridEX1_Enter(object sender, System.EventArgs e)
		{
			myclass.s.dg_e(gridEX1factors);
		}

		private void gridEX1_Leave(object sender, System.EventArgs e)
		{
			myclass.s.dg_l(gridEX1factors);
		}

		private void factors_Load(object sender, System.EventArgs e)
		{
			myclass.s.frm_load(this);
			rpti.userset();
			
			this.KeyPreview = true;
			if (globalvarable.grid_setting) {
				dg_listfactors.LoadComponentSettings();
				gridEX1factors.LoadComponentSettings();
			}
			tb_azdat.Text = mainclass.ShamsiDateNow();
			tb_ta.Text = mainclass.ShamsiDateNow();
			set_extra_factor();
			refresh_data();
			
			if (!mainclass.cup(363)) {
				gridEX1factors.RootTable.Columns["pric"].Visible = false;
				gridEX1factors.RootTable.Columns["prickol"].Visible = false;
				gridEX1factors.RootTable.Columns["totpric"].Visible = false;
			}
			if (globalvarable.vers == 6) {
				dg_listfactors.GroupByBoxVisible = false;
				gridEX1factors.RootTable.Columns["exp_dat"].Visible = false;
			}
			refresh_cast();
			refresh_visitor();
		}

		private void factors_Leave(object sender, System.EventArgs e)
		{
		}

		private void set_extra_factor()
		{
			if (globalvarable.cf1 > 0) {
				dg_listfactors.RootTable.Columns["t1"].Caption = globalvarable.onvan1;
				dg_listfactors.RootTable.Columns["t1"].Visible = true;
				if (globalvarable.ctype1 == 1) {
					dg_listfactors.RootTable.Columns["t1"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t1"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t1"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t1"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t1"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}

			if (globalvarable.cf2 > 0) {
				dg_listfactors.RootTable.Columns["t2"].Caption = globalvarable.onvan2;
				dg_listfactors.RootTable.Columns["t2"].Visible = true;
				if (globalvarable.ctype2 == 1) {
					dg_listfactors.RootTable.Columns["t2"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t2"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t2"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t2"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t2"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf3 > 0) {
				dg_listfactors.RootTable.Columns["t3"].Caption = globalvarable.onvan3;
				dg_listfactors.RootTable.Columns["t3"].Visible = true;
				if (globalvarable.ctype3 == 1) {
					dg_listfactors.RootTable.Columns["t3"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t3"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t3"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t3"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t3"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf4 > 0) {
				dg_listfactors.RootTable.Columns["t4"].Caption = globalvarable.onvan4;
				dg_listfactors.RootTable.Columns["t4"].Visible = true;
				if (globalvarable.ctype4 == 1) {
					dg_listfactors.RootTable.Columns["t4"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t4"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t4"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t4"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t4"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf5 > 0) {
				dg_listfactors.RootTable.Columns["t5"].Caption = globalvarable.onvan5;
				dg_listfactors.RootTable.Columns["t5"].Visible = true;
				if (globalvarable.ctype5 == 1) {
					dg_listfactors.RootTable.Columns["t5"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t5"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t5"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t5"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t5"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf6 > 0) {
				dg_listfactors.RootTable.Columns["t6"].Caption = globalvarable.onvan6;
				dg_listfactors.RootTable.Columns["t6"].Visible = true;
				if (globalvarable.ctype6 == 1) {
					dg_listfactors.RootTable.Columns["t6"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t6"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t6"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t6"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t6"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf7 > 0) {
				dg_listfactors.RootTable.Columns["t7"].Caption = globalvarable.onvan7;
				dg_listfactors.RootTable.Columns["t7"].Visible = true;
				if (globalvarable.ctype7 == 1) {
					dg_listfactors.RootTable.Columns["t7"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t7"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t7"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t7"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t7"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf8 > 0) {
				dg_listfactors.RootTable.Columns["t8"].Caption = globalvarable.onvan8;
				dg_listfactors.RootTable.Columns["t8"].Visible = true;
				if (globalvarable.ctype8 == 1) {
					dg_listfactors.RootTable.Columns["t8"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t8"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t8"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t8"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t8"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf9 > 0) {
				dg_listfactors.RootTable.Columns["t9"].Caption = globalvarable.onvan9;
				dg_listfactors.RootTable.Columns["t9"].Visible = true;
				if (globalvarable.ctype9 == 1) {
					dg_listfactors.RootTable.Columns["t9"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t9"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t9"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t9"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t9"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf10 > 0) {
				dg_listfactors.RootTable.Columns["t10"].Caption = globalvarable.onvan10;
				dg_listfactors.RootTable.Columns["t10"].Visible = true;
				if (globalvarable.ctype10 == 1) {
					dg_listfactors.RootTable.Columns["t10"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t10"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t10"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t10"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t10"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf11 > 0) {
				dg_listfactors.RootTable.Columns["t11"].Caption = globalvarable.onvan11;
				dg_listfactors.RootTable.Columns["t11"].Visible = true;
				if (globalvarable.ctype11 == 1) {
					dg_listfactors.RootTable.Columns["t11"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t11"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t11"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t11"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t11"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf12 > 0) {
				dg_listfactors.RootTable.Columns["t12"].Caption = globalvarable.onvan12;
				dg_listfactors.RootTable.Columns["t12"].Visible = true;
				if (globalvarable.ctype12 == 1) {
					dg_listfactors.RootTable.Columns["t12"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t12"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t12"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t12"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t12"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf13 > 0) {
				dg_listfactors.RootTable.Columns["t13"].Caption = globalvarable.onvan13;
				dg_listfactors.RootTable.Columns["t13"].Visible = true;
				if (globalvarable.ctype13 == 1) {
					dg_listfactors.RootTable.Columns["t13"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t13"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t13"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t13"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t13"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf14 > 0) {
				dg_listfactors.RootTable.Columns["t14"].Caption = globalvarable.onvan14;
				dg_listfactors.RootTable.Columns["t14"].Visible = true;
				if (globalvarable.ctype14 == 1) {
					dg_listfactors.RootTable.Columns["t14"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t14"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t14"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t14"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t14"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf15 > 0) {
				dg_listfactors.RootTable.Columns["t15"].Caption = globalvarable.onvan15;
				dg_listfactors.RootTable.Columns["t15"].Visible = true;
				if (globalvarable.ctype15 == 1) {
					dg_listfactors.RootTable.Columns["t15"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t15"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t15"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t15"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t15"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf16 > 0) {
				dg_listfactors.RootTable.Columns["t16"].Caption = globalvarable.onvan16;
				dg_listfactors.RootTable.Columns["t16"].Visible = true;
				if (globalvarable.ctype16 == 1) {
					dg_listfactors.RootTable.Columns["t16"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t16"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t16"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t16"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t16"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf17 > 0) {
				dg_listfactors.RootTable.Columns["t17"].Caption = globalvarable.onvan17;
				dg_listfactors.RootTable.Columns["t17"].Visible = true;
				if (globalvarable.ctype17 == 1) {
					dg_listfactors.RootTable.Columns["t17"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t17"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t17"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t17"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t17"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf18 > 0) {
				dg_listfactors.RootTable.Columns["t18"].Caption = globalvarable.onvan18;
				dg_listfactors.RootTable.Columns["t18"].Visible = true;
				if (globalvarable.ctype18 == 1) {
					dg_listfactors.RootTable.Columns["t18"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t18"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t18"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t18"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t18"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf19 > 0) {
				dg_listfactors.RootTable.Columns["t19"].Caption = globalvarable.onvan19;
				dg_listfactors.RootTable.Columns["t19"].Visible = true;
				if (globalvarable.ctype19 == 1) {
					dg_listfactors.RootTable.Columns["t19"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t19"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t19"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t19"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t19"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
			if (globalvarable.cf20 > 0) {
				dg_listfactors.RootTable.Columns["t20"].Caption = globalvarable.onvan20;
				dg_listfactors.RootTable.Columns["t20"].Visible = true;
				if (globalvarable.ctype20 == 1) {
					dg_listfactors.RootTable.Columns["t20"].FormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t20"].FormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t20"].TotalFormatString = "{0:n0}";
					dg_listfactors.RootTable.Columns["t20"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.Always;
					dg_listfactors.RootTable.Columns["t20"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
				}
			}
		}

		private void dg_listfactors_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right) {
				frmgridxsetting frm = new frmgridxsetting(this.dg_listfactors);
				frm.Show();
			}
		}

		private void gridEX1factors_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right) {
				frmgridxsetting frm = new frmgridxsetting(this.gridEX1factors);
				frm.Show();
			}
		}
		private void factors_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}
		private void gridEX1factors_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{
		}
		private void tb_azfa_TextChanged(object sender, System.EventArgs e)
		{
		}
		private void bt_printmoshtari_Click(object sender, System.EventArgs e)
		{
			if (dg_listfactors.RowCount > 0) {
				string fnum = dg_listfactors.GetRow().Cells["idtot"].Value.ToString();
				int n = System.Convert.ToInt32(dg_listfactors.GetRow().Cells["stut"].Value);
				int agg = System.Convert.ToInt32(dg_listfactors.GetRow().Cells["ag"].Value);
				
				//با نام
				if ((n == 1) && (agg == 0)) {main.print_mainfactor(1, fnum, shiftstate, 1, 1, 1, 0, 1);}
				if ((n == 1) && (agg == 1)) {main.print_mainfactor(1, fnum, shiftstate, 1, 1, 1, 1, 1);}
				if ((agg == 0) && (n == 2)) {main.print_mainfactor(1, fnum, shiftstate, 1, 1, 2, 2, 1);}
				if ((agg == 1) && (n == 2)) {main.print_mainfactor(1, fnum, shiftstate, 1, 1, 2, 3, 1);}
			}
		}
		private void bt_printmoshtari_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Shift) shiftstate = 1;
		}

		private void uiButton1_Click(object sender, System.EventArgs e)
		{
			if (dg_listfactors.RowCount > 0) {
				string fnum = dg_listfactors.GetRow().Cells["idtot"].Value.ToString();
				int n = System.Convert.ToInt32(dg_listfactors.GetRow().Cells["stut"].Value);
				int agg = System.Convert.ToInt32(dg_listfactors.GetRow().Cells["ag"].Value);
				
				//با نام
				if ((n == 1) && (agg == 0)) {main.print_mainfactor(2, fnum, shiftstate, 1, 1, 1, 4, 1);}
				if ((n == 1) && (agg == 1)) {main.print_mainfactor(2, fnum, shiftstate, 1, 1, 1, 5, 1);}
				if ((agg == 0) && (n == 2)) {main.print_mainfactor(2, fnum, shiftstate, 1, 1, 2, 6, 1);}
				if ((agg == 1) && (n == 2)) {main.print_mainfactor(2, fnum, shiftstate, 1, 1, 2, 7, 1);}
			}
		}

		private void uiButton2_Click(object sender, System.EventArgs e)
		{
			if (dg_listfactors.RowCount > 0) {
				string fnum = dg_listfactors.GetRow().Cells["idtot"].Value.ToString();
				int n = System.Convert.ToInt32(dg_listfactors.GetRow().Cells["stut"].Value);
				int agg = System.Convert.ToInt32(dg_listfactors.GetRow().Cells["ag"].Value);
				
				globalvarable.selected_print_type = 1;
				//با نام
				if ((n == 1) && (agg == 0)) {main.print_mainfactor(3, fnum, shiftstate, 1, 1, 1, 8, 1);}
				if ((n == 1) && (agg == 1)) {main.print_mainfactor(3, fnum, shiftstate, 1, 1, 1, 9, 1);}
				if ((agg == 0) && (n == 2)) {main.print_mainfactor(3, fnum, shiftstate, 1, 1, 2, 10, 1);}
				if ((agg == 1) && (n == 2)) {main.print_mainfactor(3, fnum, shiftstate, 1, 1, 2, 11, 1);}
			}
		}

		private void tb_ta_TextChanged(object sender, System.EventArgs e)
		{
		}


		private void bt_print_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Shift) shiftstate = 1;
		}

		private void uiButton1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Shift) shiftstate = 1;
		}

		private void uiButton2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Shift) shiftstate = 1;
		}

		private void dg_listfactors_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Pause) {
				myclass.s.remove_gridex_sorts(dg_listfactors);
			}


			if (dg_listfactors.RowCount > 0) {
				if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F8) {
					if (dg_listfactors.RowCount > 0) {
						string fnum = dg_listfactors.GetRow().Cells["idtot"].Value.ToString();
						asnad frm = new asnad();
						frm.tb_shsanad_asnad.Text = fnum;
						myclass.s.showf_showdialog(frm);
						frm.Dispose();
					}
				}
			}

		}

		private void gridEX1factors_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Pause) {
				myclass.s.remove_gridex_sorts(gridEX1factors);
			}
		}

		private void btn_send_Click(object sender, System.EventArgs e)
		{
			myclass.s.sendToExcell(dg_listfactors);
		}

		private void factors_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);
		}

		private void btn_res_Click(object sender, System.EventArgs e)
		{
			refresh_data();
		}

		private void uiButton3_Click(object sender, System.EventArgs e)
		{
			if (dg_listfactors.RowCount > 0) {
				string fnum = dg_listfactors.GetRow().Cells["idtot"].Value.ToString();
				int n = System.Convert.ToInt32(dg_listfactors.GetRow().Cells["stut"].Value);
				int agg = System.Convert.ToInt32(dg_listfactors.GetRow().Cells["ag"].Value);
				
				globalvarable.selected_print_type = 2;
				//با نام
				if ((n == 1) && (agg == 0)) {main.print_mainfactor(1, fnum, shiftstate, 1, 1, 1, 0, 1);}
				if ((n == 1) && (agg == 1)) {main.print_mainfactor(1, fnum, shiftstate, 1, 1, 1, 1, 1);}
				if ((agg == 0) && (n == 2)) {main.print_mainfactor(1, fnum, shiftstate, 1, 1, 2, 2, 1);}
				if ((agg == 1) && (n == 2)) {main.print_mainfactor(1, fnum, shiftstate, 1, 1, 2, 3, 1);}
			}
		}

		private void uiButton4_Click(object sender, System.EventArgs e)
		{
			int c = dg_listfactors.RowCount;
			System.Data.DataTable dt = new System.Data.DataTable();
			dt = main.get_data_with_sort(dg_listfactors);
			string id = "";
			int n = 0;
			int agg = 0;
			//----------------------------------------------------
			for (int i = 0; i < c; i++)
			{
				globalvarable.selected_print_type = 1;
				id = dt.Rows[i]["idtot"].ToString().Trim();
				n = System.Convert.ToInt32(dt.Rows[i]["stut"].ToString());
				if (dt.Rows[i]["ag"].ToString() == "False") {
					agg = 0;
				} else {
					agg = 1;
				}
				//با نام
				if ((n == 1) && (agg == 0)) {main.print_mainfactor(1, id, shiftstate, 1, 1, 1, 0, 0);}
				if ((n == 1) && (agg == 1)) {main.print_mainfactor(1, id, shiftstate, 1, 1, 1, 1, 0);}
				if ((agg == 0) && (n == 2)) {main.print_mainfactor(1, id, shiftstate, 1, 1, 2, 2, 0);}
				if ((agg == 1) && (n == 2)) {main.print_mainfactor(1, id, shiftstate, 1, 1, 2, 3, 0);}
			}
		}

		private void uiButton5_Click(object sender, System.EventArgs e)
		{
			int c = dg_listfactors.RowCount;
			System.Data.DataTable dt = new System.Data.DataTable();
			dt = main.get_data_with_sort(dg_listfactors);
			string id = "";
			int n = 0;
			int agg = 0;
			//----------------------------------------------------
			mainclass.runsql("truncate table printtitle");
			mainclass.runsql("truncate table printfooter");
			mainclass.runsql("truncate table printprc");
			for (int i = 0; i < c; i++)
			{
				id = dt.Rows[i]["idtot"].ToString();
				n = System.Convert.ToInt32(dt.Rows[i]["stut"].ToString());
				if (dt.Rows[i]["ag"].ToString() == "False") {
					agg = 0;
				} else {
					agg = 1;
				}

				globalvarable.selected_print_type = 2;
				if ((n == 1) && (agg == 0)) run_sp.insert_printtbls(id, 1, System.Convert.ToInt64(id), 1, 25);
				if ((n == 1) && (agg == 1)) run_sp.insert_printtbls(id, 1, System.Convert.ToInt64(id), 1, 25);
				if ((agg == 0) && (n == 2)) run_sp.insert_printtbls(id, 1, System.Convert.ToInt64(id), 2, 25);
				if ((agg == 1) && (n == 2)) run_sp.insert_printtbls(id, 1, System.Convert.ToInt64(id), 2, 25);
			}

			main.print_mainfactor_all(1, id, shiftstate, 1, 1, 2, 2, 0);
		}

		private void tb_smab_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void tb_stakh_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void tb_smand_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void tb_stakh_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void tb_smand_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void tb_smab_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void btn_help_Click(object sender, System.EventArgs e)
		{
			helpsaba.show(this);
		}

		private void factors_Resize(object sender, System.EventArgs e)
		{
			this.ResumeLayout();
		}

		private void factors_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
		}

		private void dg_listfactors_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
		{
			if (e.Column.Key == "monprice") {
				int s = System.Convert.ToInt32(dg_listfactors.GetRow().Cells["idtot"].Value.ToString());
				int o = System.Convert.ToInt32(dg_listfactors.GetRow().Cells["monprice"].Value.ToString());
				string sql = "update naghd set monprice=" + o.ToString() + " where (stut=101 or stut=102) and numfact=" + s.ToString() + "";
				mainclass.runsql(sql);
			}
		}

		private void uiButton6_Click(object sender, System.EventArgs e)
		{
			if (dg_listfactors.Row < 0) {
				System.Windows.Forms.MessageBox.Show("لطفا ابتدا فاکتور را مشخص کنید");
				return;
			}
			bool a = System.Convert.ToBoolean(dg_listfactors.GetRow().Cells["ag"].Value.ToString());
			if (a) {
				if (System.Windows.Forms.MessageBox.Show("این فاکتور مرجوعی است آیا ادامه میدهید ", "نمونه", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No) {
					return;
				}
			}
			
			print_barcod();
		}

		private void print_haval()
		{

			if (dg_listfactors.Row < 0) {
				System.Windows.Forms.MessageBox.Show("لطفا ابتدا فاکتور را مشخص کنید");
				return;
			}
			string a = dg_listfactors.GetRow().Cells["idtot"].Value.ToString().Trim();
			int n = System.Convert.ToInt32(dg_listfactors.GetRow().Cells["stut"].Value);
			if (n == 1) main.print_havale_view(a, shiftstate, 1);
			if (n == 2) main.print_havale_view(a, shiftstate, 2);

		}

		private void uiButton7_Click(object sender, System.EventArgs e)
		{
			print_haval();
		}

		private void dg_listfactors_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{
		}

		private void tb_azfa_Enter_1(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void tb_azfa_Leave_1(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);

			string st = tb_azdat.Text;
			st = main.machdate(st);

			if (main.isdatep(st)) {
				tb_azdat.Text = st;
			}
		}

		private void tb_azfa_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) {
				
				e.SuppressKeyPress = true;
				System.Windows.Forms.SendKeys.Send("{Tab}");
			}
		}

		private void tb_ta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) {
				
				e.SuppressKeyPress = true;
				System.Windows.Forms.SendKeys.Send("{Tab}");
			}
		}

		private void tb_azdat_Leave_1(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);

			string st = tb_azdat.Text;
			st = main.machdate(st);

			if (main.isdatep(st)) {
				tb_azdat.Text = st;
			}
		}

		private void tb_ta_Leave_1(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
			string st = tb_ta.Text;
			st = main.machdate(st);

			if (main.isdatep(st)) {
				tb_ta.Text = st;
			}
		}
		#endregion
		
		#region روال تخریب، مقداردهی اولیه و سازنده پنجره فاکتورها
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(factors));
			Janus.Windows.GridEX.GridEXLayout dg_listfactors_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.GridEX.GridEXLayout gridEX1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
			this.uiButton7 = new Janus.Windows.EditControls.UIButton();
			this.uiButton6 = new Janus.Windows.EditControls.UIButton();
			this.btn_help = new Janus.Windows.EditControls.UIButton();
			this.uiButton5 = new Janus.Windows.EditControls.UIButton();
			this.uiButton4 = new Janus.Windows.EditControls.UIButton();
			this.uiButton3 = new Janus.Windows.EditControls.UIButton();
			this.btn_send = new Janus.Windows.EditControls.UIButton();
			this.label10 = new System.Windows.Forms.Label();
			this.uiButton2 = new Janus.Windows.EditControls.UIButton();
			this.uiButton1 = new Janus.Windows.EditControls.UIButton();
			this.dg_listfactors = new Janus.Windows.GridEX.GridEX();
			this.gridEX1factors = new Janus.Windows.GridEX.GridEX();
			this.bt_printmoshtari = new Janus.Windows.EditControls.UIButton();
			this.bt_print = new Janus.Windows.EditControls.UIButton();
			this.bt_exit = new Janus.Windows.EditControls.UIButton();
			this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
			this.cmb_visitor = new Janus.Windows.EditControls.UIComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.cb_idcast = new Janus.Windows.EditControls.UIComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.btn_res = new Janus.Windows.EditControls.UIButton();
			this.cb_type = new Janus.Windows.EditControls.UIComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tb_tafa = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tb_azfa = new Janus.Windows.GridEX.EditControls.EditBox();
			this.pnl_sum = new Janus.Windows.EditControls.UIGroupBox();
			this.tb_smand = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label7 = new System.Windows.Forms.Label();
			this.tb_smab = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tb_stakh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tb_azdat = new Janus.Windows.GridEX.EditControls.EditBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.dg_listfactors)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridEX1factors)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
			this.uiGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnl_sum)).BeginInit();
			this.pnl_sum.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// uiButton7
			// 
			this.uiButton7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiButton7.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.uiButton7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uiButton7.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.uiButton7.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.uiButton7.Location = new System.Drawing.Point(208, 3);
			this.uiButton7.Name = "uiButton7";
			this.uiButton7.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.uiButton7.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.uiButton7.ShowFocusRectangle = false;
			this.uiButton7.Size = new System.Drawing.Size(59, 60);
			this.uiButton7.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.uiButton7.TabIndex = 11;
			this.uiButton7.Tag = "pr.in";
			this.uiButton7.Text = "چاپ حواله";
			this.uiButton7.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton7.Click += new System.EventHandler(this.uiButton7_Click);
			// 
			// uiButton6
			// 
			this.uiButton6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiButton6.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.uiButton6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uiButton6.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.uiButton6.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.uiButton6.Location = new System.Drawing.Point(143, 3);
			this.uiButton6.Name = "uiButton6";
			this.uiButton6.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.uiButton6.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.uiButton6.ShowFocusRectangle = false;
			this.uiButton6.Size = new System.Drawing.Size(59, 60);
			this.uiButton6.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.uiButton6.TabIndex = 12;
			this.uiButton6.Tag = "pr";
			this.uiButton6.Text = "چاپ بارکد";
			this.uiButton6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton6.Click += new System.EventHandler(this.uiButton6_Click);
			// 
			// btn_help
			// 
			this.btn_help.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.btn_help.Location = new System.Drawing.Point(3, 3);
			this.btn_help.Name = "btn_help";
			this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_help.ShowFocusRectangle = false;
			this.btn_help.Size = new System.Drawing.Size(69, 60);
			this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.btn_help.TabIndex = 14;
			this.btn_help.Tag = "help";
			this.btn_help.Text = "راهنما";
			this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
			// 
			// uiButton5
			// 
			this.uiButton5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiButton5.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.uiButton5.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.uiButton5.Location = new System.Drawing.Point(338, 3);
			this.uiButton5.Name = "uiButton5";
			this.uiButton5.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.uiButton5.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.uiButton5.ShowFocusRectangle = false;
			this.uiButton5.Size = new System.Drawing.Size(59, 60);
			this.uiButton5.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.uiButton5.TabIndex = 9;
			this.uiButton5.Tag = "sh";
			this.uiButton5.Text = "دارایی(همه)";
			this.uiButton5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton5.Click += new System.EventHandler(this.uiButton5_Click);
			// 
			// uiButton4
			// 
			this.uiButton4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiButton4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.uiButton4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.uiButton4.Location = new System.Drawing.Point(533, 3);
			this.uiButton4.Name = "uiButton4";
			this.uiButton4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.uiButton4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.uiButton4.ShowFocusRectangle = false;
			this.uiButton4.Size = new System.Drawing.Size(59, 60);
			this.uiButton4.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.uiButton4.TabIndex = 6;
			this.uiButton4.Tag = "sh";
			this.uiButton4.Text = "فاکتور(همه)";
			this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
			// 
			// uiButton3
			// 
			this.uiButton3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.uiButton3.Location = new System.Drawing.Point(598, 3);
			this.uiButton3.Name = "uiButton3";
			this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.uiButton3.ShowFocusRectangle = false;
			this.uiButton3.Size = new System.Drawing.Size(59, 60);
			this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.uiButton3.TabIndex = 5;
			this.uiButton3.Tag = "sh";
			this.uiButton3.Text = "ف. دارایی";
			this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
			// 
			// btn_send
			// 
			this.btn_send.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.btn_send.Location = new System.Drawing.Point(273, 3);
			this.btn_send.Name = "btn_send";
			this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_send.ShowFocusRectangle = false;
			this.btn_send.Size = new System.Drawing.Size(59, 60);
			this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.btn_send.TabIndex = 10;
			this.btn_send.Tag = "sn.ex";
			this.btn_send.Text = "اکسل";
			this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
			// 
			// label10
			// 
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label10.ForeColor = System.Drawing.Color.Red;
			this.label10.Location = new System.Drawing.Point(198, 552);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(187, 14);
			this.label10.TabIndex = 38;
            this.label10.Text = "مشاهده ثبت حسابداری Shift + F8\r\n";
            // 
            // uiButton2
            // 
            this.uiButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.uiButton2.Location = new System.Drawing.Point(403, 3);
            this.uiButton2.Name = "uiButton2";
			this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.uiButton2.ShowFocusRectangle = false;
			this.uiButton2.Size = new System.Drawing.Size(59, 60);
			this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.uiButton2.TabIndex = 8;
			this.uiButton2.Tag = "pr.bd";
			this.uiButton2.Text = "چاپ بدون تاریخ";
			this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
			this.uiButton2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uiButton2_KeyDown);
			// 
			// uiButton1
			// 
			this.uiButton1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.uiButton1.Location = new System.Drawing.Point(468, 3);
			this.uiButton1.Name = "uiButton1";
			this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.uiButton1.ShowFocusRectangle = false;
			this.uiButton1.Size = new System.Drawing.Size(59, 60);
			this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.uiButton1.TabIndex = 7;
			this.uiButton1.Tag = "pr";
			this.uiButton1.Text = "چاپ بدون کلی";
			this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
			this.uiButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uiButton1_KeyDown);
			// 
			// dg_listfactors
			// 
			this.dg_listfactors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.dg_listfactors.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
			this.dg_listfactors.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا جهت دسته بندی فیلد مورد را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
			dg_listfactors_DesignTimeLayout.LayoutString = resources.GetString("dg_listfactors_DesignTimeLayout.LayoutString");
			this.dg_listfactors.DesignTimeLayout = dg_listfactors_DesignTimeLayout;
			this.dg_listfactors.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextCell;
			this.dg_listfactors.FilterMode = Janus.Windows.GridEX.FilterMode.Advanced;
			this.dg_listfactors.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_listfactors.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_listfactors.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_listfactors.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_listfactors.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
			this.dg_listfactors.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.dg_listfactors.FrozenColumns = 3;
			this.dg_listfactors.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_listfactors.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			this.dg_listfactors.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
			this.dg_listfactors.Location = new System.Drawing.Point(0, 78);
			this.dg_listfactors.Name = "dg_listfactors";
			this.dg_listfactors.RecordNavigator = true;
			this.dg_listfactors.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_listfactors.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_listfactors.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.dg_listfactors.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_listfactors.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
			this.dg_listfactors.Size = new System.Drawing.Size(790, 204);
			this.dg_listfactors.TabIndex = 1;
			this.dg_listfactors.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
			this.dg_listfactors.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
			this.dg_listfactors.TotalRowFormatStyle.BackColor = System.Drawing.Color.Silver;
			this.dg_listfactors.TotalRowFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
			this.dg_listfactors.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
			this.dg_listfactors.TotalRowFormatStyle.ForeColor = System.Drawing.Color.Maroon;
			this.dg_listfactors.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			this.dg_listfactors.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.dg_listfactors.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_listfactors_FormattingRow);
			this.dg_listfactors.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_listfactors_CellUpdated);
			this.dg_listfactors.SelectionChanged += new System.EventHandler(this.dg_list_SelectionChanged);
			this.dg_listfactors.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listfactors_KeyDown);
			this.dg_listfactors.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listfactors_MouseClick);
			// 
			// gridEX1factors
			// 
			this.gridEX1factors.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.gridEX1factors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gridEX1factors.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا جعت گروه بندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
			gridEX1_DesignTimeLayout.LayoutString = resources.GetString("gridEX1factors_DesignTimeLayout.LayoutString");
			this.gridEX1factors.DesignTimeLayout = gridEX1_DesignTimeLayout;
			this.gridEX1factors.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.gridEX1factors.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.gridEX1factors.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.gridEX1factors.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
			this.gridEX1factors.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.gridEX1factors.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.gridEX1factors.GroupByBoxVisible = false;
			this.gridEX1factors.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			this.gridEX1factors.Location = new System.Drawing.Point(0, 279);
			this.gridEX1factors.Name = "gridEX1factors";
			this.gridEX1factors.RecordNavigator = true;
			this.gridEX1factors.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.gridEX1factors.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.gridEX1factors.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.gridEX1factors.Size = new System.Drawing.Size(790, 201);
			this.gridEX1factors.TabIndex = 2;
			this.gridEX1factors.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
			this.gridEX1factors.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.gridEX1factors.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridEX1factors_FormattingRow);
			this.gridEX1factors.Enter += new System.EventHandler(this.gridEX1_Enter);
			this.gridEX1factors.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridEX1factors_KeyDown);
			this.gridEX1factors.Leave += new System.EventHandler(this.gridEX1_Leave);
			this.gridEX1factors.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridEX1factors_MouseClick);
			this.gridEX1factors.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.gridEX1_PreviewKeyDown);
			// 
			// bt_printmoshtari
			// 
			this.bt_printmoshtari.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bt_printmoshtari.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_printmoshtari.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.bt_printmoshtari.Location = new System.Drawing.Point(663, 3);
			this.bt_printmoshtari.Name = "bt_printmoshtari";
			this.bt_printmoshtari.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_printmoshtari.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.bt_printmoshtari.ShowFocusRectangle = false;
			this.bt_printmoshtari.Size = new System.Drawing.Size(59, 60);
			this.bt_printmoshtari.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_printmoshtari.TabIndex = 4;
			this.bt_printmoshtari.Tag = "pr.in";
			this.bt_printmoshtari.Text = "چاپ فاکتور";
			this.bt_printmoshtari.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_printmoshtari.Click += new System.EventHandler(this.bt_printmoshtari_Click);
			this.bt_printmoshtari.Enter += new System.EventHandler(this.bt_printmoshtari_Enter);
			this.bt_printmoshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printmoshtari_KeyDown);
			this.bt_printmoshtari.Leave += new System.EventHandler(this.bt_printmoshtari_Leave);
			this.bt_printmoshtari.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_printmoshtari_PreviewKeyDown);
			// 
			// bt_print
			// 
			this.bt_print.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.bt_print.Location = new System.Drawing.Point(728, 3);
			this.bt_print.Name = "bt_print";
			this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.bt_print.ShowFocusRectangle = false;
			this.bt_print.Size = new System.Drawing.Size(59, 60);
			this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_print.TabIndex = 3;
			this.bt_print.Tag = "pr.li";
			this.bt_print.Text = "چاپ لیست فاکتور";
			this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
			this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
			this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
			this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
			this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
			// 
			// bt_exit
			// 
			this.bt_exit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.bt_exit.Location = new System.Drawing.Point(78, 3);
			this.bt_exit.Name = "bt_exit";
			this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.bt_exit.ShowFocusRectangle = false;
			this.bt_exit.Size = new System.Drawing.Size(59, 60);
			this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_exit.TabIndex = 13;
			this.bt_exit.Tag = "ex";
			this.bt_exit.Text = "خروج";
			this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
			this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
			this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
			this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
			// 
			// uiGroupBox1
			// 
			this.uiGroupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uiGroupBox1.Controls.Add(this.cmb_visitor);
			this.uiGroupBox1.Controls.Add(this.label11);
			this.uiGroupBox1.Controls.Add(this.cb_idcast);
			this.uiGroupBox1.Controls.Add(this.label9);
			this.uiGroupBox1.Controls.Add(this.checkBox1);
			this.uiGroupBox1.Controls.Add(this.btn_res);
			this.uiGroupBox1.Controls.Add(this.cb_type);
			this.uiGroupBox1.Controls.Add(this.label1);
			this.uiGroupBox1.Controls.Add(this.tb_tafa);
			this.uiGroupBox1.Controls.Add(this.label2);
			this.uiGroupBox1.Controls.Add(this.tb_azfa);
			this.uiGroupBox1.Controls.Add(this.pnl_sum);
			this.uiGroupBox1.Controls.Add(this.label6);
			this.uiGroupBox1.Controls.Add(this.label4);
			this.uiGroupBox1.Controls.Add(this.tb_ta);
			this.uiGroupBox1.Controls.Add(this.label3);
			this.uiGroupBox1.Controls.Add(this.tb_azdat);
			this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.uiGroupBox1.Name = "uiGroupBox1";
			this.uiGroupBox1.Size = new System.Drawing.Size(790, 75);
			this.uiGroupBox1.TabIndex = 0;
			// 
			// cmb_visitor
			// 
			this.cmb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmb_visitor.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
			uiComboBoxItem1.FormatStyle.Alpha = 0;
			uiComboBoxItem1.IsSeparator = false;
			uiComboBoxItem1.Text = "فروش";
			uiComboBoxItem1.Value = ((short)(1));
			uiComboBoxItem2.FormatStyle.Alpha = 0;
			uiComboBoxItem2.IsSeparator = false;
			uiComboBoxItem2.Text = "خريد";
			uiComboBoxItem2.Value = ((short)(2));
			uiComboBoxItem3.FormatStyle.Alpha = 0;
			uiComboBoxItem3.IsSeparator = false;
			uiComboBoxItem3.Text = "مرجوعي فروش";
			uiComboBoxItem3.Value = ((short)(3));
			uiComboBoxItem4.FormatStyle.Alpha = 0;
			uiComboBoxItem4.IsSeparator = false;
			uiComboBoxItem4.Text = "مرجوعي خريد";
			uiComboBoxItem4.Value = ((short)(4));
			this.cmb_visitor.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			uiComboBoxItem1,
			uiComboBoxItem2,
			uiComboBoxItem3,
			uiComboBoxItem4});
			this.cmb_visitor.Location = new System.Drawing.Point(76, 16);
			this.cmb_visitor.Name = "cmb_visitor";
			this.cmb_visitor.Size = new System.Drawing.Size(120, 22);
			this.cmb_visitor.TabIndex = 6;
			this.cmb_visitor.Tag = "label6,se";
			this.cmb_visitor.Enter += new System.EventHandler(this.tb_azfa_Enter_1);
			this.cmb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_azfa_KeyDown);
			this.cmb_visitor.Leave += new System.EventHandler(this.tb_azfa_Leave_1);
			// 
			// label11
			// 
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(203, 20);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(40, 14);
			this.label11.TabIndex = 44;
			this.label11.Text = "ویزیتور:";
			// 
			// cb_idcast
			// 
			this.cb_idcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cb_idcast.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
			uiComboBoxItem5.FormatStyle.Alpha = 0;
			uiComboBoxItem5.IsSeparator = false;
			uiComboBoxItem5.Text = "فروش";
			uiComboBoxItem5.Value = ((short)(1));
			uiComboBoxItem6.FormatStyle.Alpha = 0;
			uiComboBoxItem6.IsSeparator = false;
			uiComboBoxItem6.Text = "خريد";
			uiComboBoxItem6.Value = ((short)(2));
			uiComboBoxItem7.FormatStyle.Alpha = 0;
			uiComboBoxItem7.IsSeparator = false;
			uiComboBoxItem7.Text = "مرجوعي فروش";
			uiComboBoxItem7.Value = ((short)(3));
			uiComboBoxItem8.FormatStyle.Alpha = 0;
			uiComboBoxItem8.IsSeparator = false;
			uiComboBoxItem8.Text = "مرجوعي خريد";
			uiComboBoxItem8.Value = ((short)(4));
			this.cb_idcast.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			uiComboBoxItem5,
			uiComboBoxItem6,
			uiComboBoxItem7,
			uiComboBoxItem8});
			this.cb_idcast.Location = new System.Drawing.Point(261, 43);
			this.cb_idcast.Name = "cb_idcast";
			this.cb_idcast.Size = new System.Drawing.Size(143, 22);
			this.cb_idcast.TabIndex = 5;
			this.cb_idcast.Tag = "label6,se";
			this.cb_idcast.Enter += new System.EventHandler(this.tb_azfa_Enter_1);
			this.cb_idcast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_azfa_KeyDown);
			this.cb_idcast.Leave += new System.EventHandler(this.tb_azfa_Leave_1);
			// 
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(411, 47);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(52, 14);
			this.label9.TabIndex = 42;
			this.label9.Text = "اشخاص:";
			// 
			// checkBox1
			// 
			this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(173, 46);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.checkBox1.Size = new System.Drawing.Size(70, 18);
			this.checkBox1.TabIndex = 7;
			this.checkBox1.Text = "مشاهده";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.Enter += new System.EventHandler(this.tb_azfa_Enter_1);
			this.checkBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_azfa_KeyDown);
			this.checkBox1.Leave += new System.EventHandler(this.tb_azfa_Leave_1);
			// 
			// btn_res
			// 
			this.btn_res.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_res.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.btn_res.Location = new System.Drawing.Point(6, 11);
			this.btn_res.Name = "btn_res";
			this.btn_res.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_res.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_res.ShowFocusRectangle = false;
			this.btn_res.Size = new System.Drawing.Size(65, 57);
			this.btn_res.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.btn_res.TabIndex = 8;
			this.btn_res.Tag = "sh";
			this.btn_res.Text = "مشاهده نتایج";
			this.btn_res.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_res.Click += new System.EventHandler(this.btn_res_Click);
			// 
			// cb_type
			// 
			this.cb_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cb_type.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
			uiComboBoxItem9.FormatStyle.Alpha = 0;
			uiComboBoxItem9.IsSeparator = false;
			uiComboBoxItem9.Text = "فروش";
			uiComboBoxItem9.Value = ((short)(1));
			uiComboBoxItem10.FormatStyle.Alpha = 0;
			uiComboBoxItem10.IsSeparator = false;
			uiComboBoxItem10.Text = "خريد";
			uiComboBoxItem10.Value = ((short)(2));
			uiComboBoxItem11.FormatStyle.Alpha = 0;
			uiComboBoxItem11.IsSeparator = false;
			uiComboBoxItem11.Text = "مرجوعي فروش";
			uiComboBoxItem11.Value = ((short)(3));
			uiComboBoxItem12.FormatStyle.Alpha = 0;
			uiComboBoxItem12.IsSeparator = false;
			uiComboBoxItem12.Text = "مرجوعي خريد";
			uiComboBoxItem12.Value = ((short)(4));
			this.cb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			uiComboBoxItem9,
			uiComboBoxItem10,
			uiComboBoxItem11,
			uiComboBoxItem12});
			this.cb_type.Location = new System.Drawing.Point(261, 16);
			this.cb_type.Name = "cb_type";
			this.cb_type.Size = new System.Drawing.Size(143, 22);
			this.cb_type.TabIndex = 4;
			this.cb_type.Tag = "label6,se";
			this.cb_type.SelectedIndexChanged += new System.EventHandler(this.cb_type_SelectedIndexChanged);
			this.cb_type.Enter += new System.EventHandler(this.tb_azfa_Enter_1);
			this.cb_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_azfa_KeyDown);
			this.cb_type.Leave += new System.EventHandler(this.tb_azfa_Leave_1);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(727, 47);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 14);
			this.label1.TabIndex = 25;
			this.label1.Text = "تا پیگیری:";
			// 
			// tb_tafa
			// 
			this.tb_tafa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_tafa.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
			this.tb_tafa.Location = new System.Drawing.Point(649, 43);
			this.tb_tafa.MaxLength = 10;
			this.tb_tafa.Name = "tb_tafa";
			this.tb_tafa.Size = new System.Drawing.Size(72, 22);
			this.tb_tafa.TabIndex = 1;
			this.tb_tafa.Tag = "label1,se";
			this.tb_tafa.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.tb_tafa.Enter += new System.EventHandler(this.tb_azfa_Enter_1);
			this.tb_tafa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_azfa_KeyDown);
			this.tb_tafa.Leave += new System.EventHandler(this.tb_azfa_Leave_1);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(727, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(54, 14);
			this.label2.TabIndex = 1;
			this.label2.Text = "از پیگیری:";
			// 
			// tb_azfa
			// 
			this.tb_azfa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_azfa.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb_azfa.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
			this.tb_azfa.Location = new System.Drawing.Point(649, 16);
			this.tb_azfa.MaxLength = 10;
			this.tb_azfa.Name = "tb_azfa";
			this.tb_azfa.Size = new System.Drawing.Size(72, 22);
			this.tb_azfa.TabIndex = 0;
			this.tb_azfa.Tag = "label2,se";
			this.tb_azfa.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.tb_azfa.TextChanged += new System.EventHandler(this.tb_azfa_TextChanged);
			this.tb_azfa.Enter += new System.EventHandler(this.tb_azfa_Enter_1);
			this.tb_azfa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_azfa_KeyDown);
			this.tb_azfa.Leave += new System.EventHandler(this.tb_azfa_Leave_1);
			// 
			// pnl_sum
			// 
			this.pnl_sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pnl_sum.Controls.Add(this.tb_smand);
			this.pnl_sum.Controls.Add(this.label7);
			this.pnl_sum.Controls.Add(this.tb_smab);
			this.pnl_sum.Controls.Add(this.label5);
			this.pnl_sum.Controls.Add(this.tb_stakh);
			this.pnl_sum.Controls.Add(this.label8);
			this.pnl_sum.Location = new System.Drawing.Point(100, 16);
			this.pnl_sum.Name = "pnl_sum";
			this.pnl_sum.Size = new System.Drawing.Size(14, 23);
			this.pnl_sum.TabIndex = 37;
			this.pnl_sum.Visible = false;
			// 
			// tb_smand
			// 
			this.tb_smand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_smand.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
			this.tb_smand.DisabledBackColor = System.Drawing.Color.LightGray;
			this.tb_smand.DisabledForeColor = System.Drawing.Color.DodgerBlue;
			this.tb_smand.Enabled = false;
			this.tb_smand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_smand.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tb_smand.Location = new System.Drawing.Point(-221, 20);
			this.tb_smand.Name = "tb_smand";
			this.tb_smand.Size = new System.Drawing.Size(124, 21);
			this.tb_smand.TabIndex = 32;
			this.tb_smand.TabStop = false;
			this.tb_smand.Tag = "label8,ou";
			this.tb_smand.Text = "0";
			this.tb_smand.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this.tb_smand.Value = ((long)(0));
			this.tb_smand.ValueType = Janus.Windows.GridEX.NumericEditValueType.Long;
			this.tb_smand.Enter += new System.EventHandler(this.tb_smand_Enter);
			this.tb_smand.Leave += new System.EventHandler(this.tb_smand_Leave);
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(-65, 19);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(69, 14);
			this.label7.TabIndex = 34;
			this.label7.Text = "جمع تخفیف ";
			// 
			// tb_smab
			// 
			this.tb_smab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tb_smab.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
			this.tb_smab.DisabledBackColor = System.Drawing.Color.LightGray;
			this.tb_smab.DisabledForeColor = System.Drawing.Color.DodgerBlue;
			this.tb_smab.Enabled = false;
			this.tb_smab.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_smab.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tb_smab.Location = new System.Drawing.Point(68, 0);
			this.tb_smab.Name = "tb_smab";
			this.tb_smab.Size = new System.Drawing.Size(128, 21);
			this.tb_smab.TabIndex = 3;
			this.tb_smab.TabStop = false;
			this.tb_smab.Text = "0";
			this.tb_smab.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this.tb_smab.Value = ((long)(0));
			this.tb_smab.ValueType = Janus.Windows.GridEX.NumericEditValueType.Long;
			this.tb_smab.Enter += new System.EventHandler(this.tb_smab_Enter);
			this.tb_smab.Leave += new System.EventHandler(this.tb_smab_Leave);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(261, 2);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(58, 14);
			this.label5.TabIndex = 2;
			this.label5.Text = "جمع مبلغ ";
			// 
			// tb_stakh
			// 
			this.tb_stakh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_stakh.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
			this.tb_stakh.DisabledBackColor = System.Drawing.Color.LightGray;
			this.tb_stakh.DisabledForeColor = System.Drawing.Color.DodgerBlue;
			this.tb_stakh.Enabled = false;
			this.tb_stakh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_stakh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tb_stakh.Location = new System.Drawing.Point(-94, 20);
			this.tb_stakh.Name = "tb_stakh";
			this.tb_stakh.Size = new System.Drawing.Size(95, 21);
			this.tb_stakh.TabIndex = 31;
			this.tb_stakh.TabStop = false;
			this.tb_stakh.Tag = "label7,ou";
			this.tb_stakh.Text = "0";
			this.tb_stakh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this.tb_stakh.Value = ((long)(0));
			this.tb_stakh.ValueType = Janus.Windows.GridEX.NumericEditValueType.Long;
			this.tb_stakh.Enter += new System.EventHandler(this.tb_stakh_Enter);
			this.tb_stakh.Leave += new System.EventHandler(this.tb_stakh_Leave);
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(-182, 19);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(63, 14);
			this.label8.TabIndex = 35;
			this.label8.Text = "جمع مانده ";
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(411, 20);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(58, 14);
			this.label6.TabIndex = 21;
			this.label6.Text = "نوع فاكتور:";
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(598, 47);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(44, 14);
			this.label4.TabIndex = 13;
			this.label4.Text = "تا تاريخ:";
			// 
			// tb_ta
			// 
			this.tb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
			this.tb_ta.Location = new System.Drawing.Point(477, 43);
			this.tb_ta.MaxLength = 10;
			this.tb_ta.Name = "tb_ta";
			this.tb_ta.Size = new System.Drawing.Size(116, 22);
			this.tb_ta.TabIndex = 3;
			this.tb_ta.Tag = "label4,se";
			this.tb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.tb_ta.TextChanged += new System.EventHandler(this.tb_ta_TextChanged);
			this.tb_ta.Enter += new System.EventHandler(this.tb_azfa_Enter_1);
			this.tb_ta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_KeyDown);
			this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave_1);
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(599, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(44, 14);
			this.label3.TabIndex = 11;
			this.label3.Text = "از تاريخ:";
			// 
			// tb_azdat
			// 
			this.tb_azdat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_azdat.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
			this.tb_azdat.Location = new System.Drawing.Point(477, 16);
			this.tb_azdat.MaxLength = 10;
			this.tb_azdat.Name = "tb_azdat";
			this.tb_azdat.Size = new System.Drawing.Size(116, 22);
			this.tb_azdat.TabIndex = 2;
			this.tb_azdat.Tag = "label3,se";
			this.tb_azdat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.tb_azdat.Enter += new System.EventHandler(this.tb_azfa_Enter_1);
			this.tb_azdat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_azfa_KeyDown);
			this.tb_azdat.Leave += new System.EventHandler(this.tb_azdat_Leave_1);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 12;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tableLayoutPanel1.Controls.Add(this.bt_printmoshtari, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.btn_help, 11, 0);
			this.tableLayoutPanel1.Controls.Add(this.uiButton6, 9, 0);
			this.tableLayoutPanel1.Controls.Add(this.uiButton7, 8, 0);
			this.tableLayoutPanel1.Controls.Add(this.bt_print, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.uiButton3, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.bt_exit, 10, 0);
			this.tableLayoutPanel1.Controls.Add(this.uiButton1, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.btn_send, 7, 0);
			this.tableLayoutPanel1.Controls.Add(this.uiButton5, 6, 0);
			this.tableLayoutPanel1.Controls.Add(this.uiButton4, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.uiButton2, 5, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 483);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(790, 66);
			this.tableLayoutPanel1.TabIndex = 39;
			// 
			// factors
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(790, 564);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.dg_listfactors);
			this.Controls.Add(this.gridEX1factors);
			this.Controls.Add(this.uiGroupBox1);
			this.Name = "factors";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ليست فاكتورها";
			this.Load += new System.EventHandler(this.factors_Load);
			this.Shown += new System.EventHandler(this.factors_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.factors_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.factors_KeyDown);
			this.Leave += new System.EventHandler(this.factors_Leave);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.factors_FormClosed);
			this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.factors_PreviewKeyDown);
			this.Resize += new System.EventHandler(this.factors_Resize);
			((System.ComponentModel.ISupportInitialize)(this.dg_listfactors)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridEX1factors)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
			this.uiGroupBox1.ResumeLayout(false);
			this.uiGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnl_sum)).EndInit();
			this.pnl_sum.ResumeLayout(false);
			this.pnl_sum.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
            this.PerformLayout();
            
        }
		#endregion
		
		#region رویه سازنده کلاس فاکتورها
		private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private Janus.Windows.GridEX.EditControls.EditBox tb_ta;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.GridEX.EditControls.EditBox tb_azdat;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.EditBox tb_tafa;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.GridEX.EditControls.EditBox tb_azfa;
		private Janus.Windows.EditControls.UIButton bt_printmoshtari;
		private Janus.Windows.EditControls.UIButton bt_print;
		private Janus.Windows.EditControls.UIButton bt_exit;
		private Janus.Windows.GridEX.GridEX gridEX1factors;
		private Janus.Windows.EditControls.UIComboBox cb_type;
		private Janus.Windows.GridEX.GridEX dg_listfactors;
		private Janus.Windows.EditControls.UIButton uiButton1;
		private Janus.Windows.EditControls.UIButton uiButton2;
		private Janus.Windows.EditControls.UIGroupBox pnl_sum;
		private Janus.Windows.GridEX.EditControls.NumericEditBox tb_smand;
		private System.Windows.Forms.Label label7;
		private Janus.Windows.GridEX.EditControls.NumericEditBox tb_smab;
		private System.Windows.Forms.Label label5;
		private Janus.Windows.GridEX.EditControls.NumericEditBox tb_stakh;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label10;
		private Janus.Windows.EditControls.UIButton btn_send;
		private Janus.Windows.EditControls.UIButton btn_res;
		private Janus.Windows.EditControls.UIButton uiButton5;
		private Janus.Windows.EditControls.UIButton uiButton4;
		private Janus.Windows.EditControls.UIButton uiButton3;
		private Janus.Windows.EditControls.UIButton btn_help;
		private System.Windows.Forms.CheckBox checkBox1;
		private Janus.Windows.EditControls.UIComboBox cb_idcast;
		private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIButton uiButton6;
        private Janus.Windows.EditControls.UIButton uiButton7;
        private Janus.Windows.EditControls.UIComboBox cmb_visitor;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		#endregion
    }
}
