/*
 * Shows a salary report screen: the user picks a year and a month, sees one row per person in a
 * grid, and prints a salary bill for the checked rows. On load the form checks permission, fills
 * the year list from SP_SalaryReport with @st 1 and can restore saved grid settings. Changing
 * either combo calls LoadData, which gets rows with @st 2 and column definitions with @st 3, then
 * rebuilds the grid columns. Printing calls SP_tmp_Salaryreport once with @st 1 and once with @St
 * 2 per checked row, then reads @St 4 data into a Stimulsoft report. Each database method opens
 * its own connection and closes it in finally.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;
using Janus.Windows.GridEX;

namespace CYVELIN
{
	public class ReportSalaryBill : CYVELIN.orginal1
	{
		private Janus.Windows.EditControls.UIGroupBox g1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.EditControls.UIButton bt_exit;
		private Janus.Windows.EditControls.UIButton bt_print;
		private Janus.Windows.GridEX.GridEX dg_SalaryBill;
		private Janus.Windows.EditControls.UIComboBox cb_mont;
		private Janus.Windows.EditControls.UIComboBox cb_year;
		/// <summary>
		/// Holds designer components and is disposed in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private Janus.Windows.EditControls.UIButton btn_help;

		public ReportSalaryBill()
		{
			InitializeComponent();
		}
        #region Form

		private void form_Load(object sender, System.EventArgs e)
		{
            // Runs before the permission check, so it also runs for a user who is then refused.
            myclass.s.frm_load(this);
			try
			{
				// When cup(78) returns false, the user gets a message and the form closes before
				// any data is read.
				if (!mainclass.cup(78))
				{
					MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					Close();
					return;
				}
				try
				{
					FillYear();
					// Saved grid settings are applied only when the global flag is set, and only
					// after the year list has been filled.
					if(globalvarable.grid_setting)
					{dg_SalaryBill.LoadComponentSettings();}
				}
				catch ( Exception ex ) 
				{
					MessageBox.Show(extention.setlenformsg(ex.Message).ToString(), "حسابداری صبا");
				}
			
			}
			catch ( Exception ex ) 
			{
				main.global_exception(ex, 8523);
			}
		}

		private void FillYear()
		{
			SqlConnection cnn = mainclass.ConnectionString();
			try
			{
				cnn.Open();
				SqlCommand cmd=cnn.CreateCommand();
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				// CommandTimeout is in seconds, so 150000 allows about 41 hours.
				cmd.CommandTimeout=150000;
				cmd.CommandText = "SP_SalaryReport";
				cmd.Parameters.AddWithValue("@st", 1);
				SqlDataAdapter dap=new SqlDataAdapter(cmd);
				DataSet ds=new DataSet();
				dap.Fill(ds);
				cb_year.DataSource=ds.Tables[0];
				cb_year.DisplayMember="sal";
			}
			catch (SqlException ex1)
			{
				MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name,"SP_SalaryReport",extention.setlenformsg(ex1.Message),"1");
			}
			catch ( Exception ex ) 
			{
				run_sp.set_exception_log(this.Name,"FillYear",extention.setlenformsg(ex.Message),"");
			}
			finally
			{
				cnn.Close();
			}

		}

		private void LoadData()
		{
            // Both combos need a selection. Because each combo's change event calls this method,
            // the first combo picked does nothing until the other is set.
            if (cb_year.SelectedIndex < 0 || cb_mont.SelectedIndex < 0) return;
            int sal = checked(int.Parse(cb_year.Items[cb_year.SelectedIndex].Text));
            // The month comes from the item Value set in the designer, 1 to 12. For example, the
            // seventh item gives @Mah 7.
            int mah = checked(int.Parse(cb_mont.SelectedValue.ToString()));
			SqlConnection cnn = mainclass.ConnectionString();
			try
			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();

				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.CommandTimeout=150000;
				cmd.CommandText = "SP_SalaryReport";
				cmd.Parameters.AddWithValue("@st", 2);
				cmd.Parameters.AddWithValue("@Sal", sal);
				cmd.Parameters.AddWithValue("@Mah", mah);
				SqlDataAdapter dap=new SqlDataAdapter(cmd);
				DataSet ds=new DataSet();
				dap.Fill(ds);

				// Binding the first result table sets the grid's columns. Their count is read only
				// after this line, at colcount.
				dg_SalaryBill.DataSource= ds.Tables[0];

				// The same command is reused. Clearing the parameters means @st 3 is sent without
				// year or month.
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@st", 3);
				SqlDataAdapter dap1=new SqlDataAdapter(cmd);
				DataSet ds1=new DataSet();
				int colcount=dg_SalaryBill.RootTable.Columns.Count;
				dap1.Fill(ds1);
                // Always removes at index 1 because the list shifts after each removal. With
                // colcount 5, four removals leave only column 0.
                for (int i = 1; i < colcount; i++)
                
					dg_SalaryBill.RootTable.Columns.RemoveAt(1);

                // These four fixed columns come right after the kept column 0. IdPersonel is
                // hidden, but bt_print reads it for every checked row.
                dg_SalaryBill.RootTable.Columns.Add("nam", ColumnType.Text, EditType.NoEdit);
                dg_SalaryBill.RootTable.Columns.Add("Sal", ColumnType.Text, EditType.NoEdit);
                dg_SalaryBill.RootTable.Columns.Add("Mah", ColumnType.Text, EditType.NoEdit);
                dg_SalaryBill.RootTable.Columns.Add("IdPersonel", ColumnType.Text, EditType.NoEdit);
                dg_SalaryBill.RootTable.Columns["nam"].Caption = "نام پرسنل";
                dg_SalaryBill.RootTable.Columns["nam"].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.None;
                dg_SalaryBill.RootTable.Columns["Sal"].Caption = "سال";
                dg_SalaryBill.RootTable.Columns["Mah"].Caption = "ماه";
                dg_SalaryBill.RootTable.Columns["IdPersonel"].Caption = "شماره پرسنل";
                dg_SalaryBill.RootTable.Columns["IdPersonel"].Visible = false;
				int i1;
				// Each row of the @st 3 result adds one visible read-only column, keyed by
				// fieldName and captioned with ItemName.
				for(i1=0;i1<ds1.Tables[0].Rows.Count;i1=checked(i1+1))
				{
					string col1=ds1.Tables[0].Rows[i1]["fieldName"].ToString();
					string col2=ds1.Tables[0].Rows[i1]["ItemName"].ToString();
					dg_SalaryBill.RootTable.Columns.Add(col1,ColumnType.Text,EditType.NoEdit);
					dg_SalaryBill.RootTable.Columns[col1].Caption=col2;
					dg_SalaryBill.RootTable.Columns[col1].Visible=true;
				}
                // Sets AllCells on every column, including "nam", which was set to None just
                // above. AutoSizeColumns then sizes them to their content.
                for (i1 = 0; i1 < dg_SalaryBill.RootTable.Columns.Count; i1 = checked(i1 + 1))
                {
                    this.dg_SalaryBill.RootTable.Columns[i1].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.AllCells;
				}
                this.dg_SalaryBill.AutoSizeColumns();
			}
			catch (SqlException ex1)
			{
				MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				// The tag "2" separates this failure from the year-list query, which logs "1".
				run_sp.set_exception_log(this.Name,"SP_SalaryReport",extention.setlenformsg(ex1.Message),"2");
			}
			catch (Exception ex) 
			{
				run_sp.set_exception_log(this.Name, "No_sp, LoadData", extention.setlenformsg(ex.Message),"");
			}
			finally
			{
				cnn.Close();
			}
		}
		#endregion

		private void cb_year_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			LoadData();
		}

		private void cb_mont_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			LoadData();
		}

		private void bt_exit_Click(object sender, System.EventArgs e)
		{
			try
			{
				Close();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Checks for the report file first, then for a year and month selection, and only then
		/// opens the connection.
		/// </summary>
		private void bt_print_Click(object sender, System.EventArgs e)
		{
            if (!objstimal.isReportExists("SalaryBillNew.mrt"))
            {
                MessageBox.Show("در مسیر موجود نیست SalaryBillNew.mrt فایل\n!!!!توقف عملیات چاپ",  "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (cb_year.SelectedIndex < 0 || cb_mont.SelectedIndex < 0) return;
			SqlConnection cnn = mainclass.ConnectionString();
			try
			{
				cnn.Open();
				SqlCommand cmd = cnn.CreateCommand();
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.CommandTimeout = 150000;
				cmd.CommandText = "SP_tmp_Salaryreport";
				cmd.Parameters.AddWithValue("@st", 1);
				// Runs once before the loop. The loop then sends @St 2 with IdPersonel for each
				// row whose Selected cell is true.
				cmd.ExecuteNonQuery();
				int j = 0;
				int idp = 0;
                for (int i = 0; i < dg_SalaryBill.RowCount; i = checked(i + 1))
                {
                    if ((bool)dg_SalaryBill.GetRow(i).Cells["Selected"].Value)
					{
                        idp = int.Parse(dg_SalaryBill.GetRow(i).Cells["IdPersonel"].Value.ToString());
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@St", 2);
						cmd.Parameters.AddWithValue("@idPersonel", idp);
						cmd.ExecuteNonQuery();
						// j works as a flag. If it is still 0 after the loop, nothing was checked,
						// and the return still passes through finally, which closes the
						// connection.
						j = 1;
					}
					
				}
				if(j==0)
				{
					MessageBox.Show("هیچ سطری برای چاپ انتخاب نشده است!", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return;
				}
				// Switches the reused command to the salary procedure, in different letter case,
				// with @St 4 and the year and month parsed again from the combos.
				cmd.CommandText = "Sp_SalaryReport";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@St", 4);
				cmd.Parameters.AddWithValue("@Sal", int.Parse(cb_year.Items[cb_year.SelectedIndex].Text));
				cmd.Parameters.AddWithValue("@Mah",int.Parse(cb_mont.SelectedValue.ToString()));
				SqlDataAdapter dap=new SqlDataAdapter(cmd);
				DataSet ds=new DataSet();
				dap.Fill(ds);
				DataTable dt2=ds.Tables[0];
				StiReport SalaryBill = new Stimulsoft.Report.StiReport();
				SalaryBill.Load(main.getStimulReportsPath() + "SalaryBillNew.mrt");
				// The template is compiled before RegData registers the whole dataset. It is then
				// rendered and passed to frm_PrintDialog.
				SalaryBill.Compile();
                SalaryBill.RegData(ds);
				RptClass r =new RptClass();
				DataTable dt=r.Get_title();
                // Takes the title from the first row of Get_title. An empty table throws here and
                // ends up in the general catch, which only logs.
                SalaryBill.Dictionary.Variables["Title1"].Value = dt.Rows[0]["title1"].ToString();
				SalaryBill.Render();
                frm_PrintDialog frm = new frm_PrintDialog(SalaryBill);
                myclass.s.showf(frm);
			}
			catch (SqlException ex1)
			{
				MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name,"Sp_SalaryReport",extention.setlenformsg(ex1.Message),"1");
			}
			catch ( Exception ex ) 
			{
				run_sp.set_exception_log(this.Name, "bt_print_Click", extention.setlenformsg(ex.Message), "");
			}
			finally
			{
				cnn.Close();
			}
		}

		private void dg_SalaryBill_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				// A right click opens the grid settings window for this grid without blocking the
				// form.
				if(e.Button==MouseButtons.Right)
				{
					frmgridxsetting f=new frmgridxsetting(dg_SalaryBill);
					f.Show();
				}
			}
			catch (Exception ex)
			{
				main.global_exception(ex, 8437);
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
				

		}

		private void cb_mont_Enter(object sender, System.EventArgs e)
		{
            myclass.s.enter(sender);
		}

		private void cb_year_Enter(object sender, System.EventArgs e)
		{
            myclass.s.enter(sender);
		}

		private void cb_year_Leave(object sender, System.EventArgs e)
		{
           myclass.s.leave(sender);
		}

		private void cb_mont_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
		}
        private void ReportSalaryBill_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved during closing, and frm_close runs only after the form has
            // closed.
            myclass.s.save_form_setting(this);
        }

        private void ReportSalaryBill_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void btn_help_Click(object sender, System.EventArgs e)
        {
            helpsaba.show(this);

        }

        private void ReportSalaryBill_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();

        }

		/// <summary>
		/// Disposes the designer components before the base form is disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Built by the designer. It adds twelve month items with values 1 to 12 to cb_mont and
		/// connects both combos' SelectedIndexChanged events to the handlers that call LoadData.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_SalaryBill_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSalaryBill));
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cb_mont = new Janus.Windows.EditControls.UIComboBox();
            this.cb_year = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.dg_SalaryBill = new Janus.Windows.GridEX.GridEX();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_SalaryBill)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.g1.Controls.Add(this.cb_mont);
            this.g1.Controls.Add(this.cb_year);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label1);
            this.g1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.g1.ForeColor = System.Drawing.Color.Black;
            this.g1.Location = new System.Drawing.Point(12, -1);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(766, 68);
            this.g1.TabIndex = 0;
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // cb_mont
            // 
            this.cb_mont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_mont.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cb_mont.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "فروردین";
            uiComboBoxItem1.Value = 1;
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "اردیبهشت";
            uiComboBoxItem2.Value = 2;
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "خرداد";
            uiComboBoxItem3.Value = 3;
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "تیر";
            uiComboBoxItem4.Value = 4;
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "مرداد";
            uiComboBoxItem5.Value = 5;
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "شهریور";
            uiComboBoxItem6.Value = 6;
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            uiComboBoxItem7.Text = "مهر";
            uiComboBoxItem7.Value = 7;
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            uiComboBoxItem8.Text = "آبان";
            uiComboBoxItem8.Value = 8;
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            uiComboBoxItem9.Text = "آذر";
            uiComboBoxItem9.Value = 9;
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            uiComboBoxItem10.Text = "دی";
            uiComboBoxItem10.Value = 10;
            uiComboBoxItem11.FormatStyle.Alpha = 0;
            uiComboBoxItem11.IsSeparator = false;
            uiComboBoxItem11.Text = "بهمن";
            uiComboBoxItem11.Value = 11;
            uiComboBoxItem12.FormatStyle.Alpha = 0;
            uiComboBoxItem12.IsSeparator = false;
            uiComboBoxItem12.Text = "اسفند";
            uiComboBoxItem12.Value = 12;
            this.cb_mont.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6,
            uiComboBoxItem7,
            uiComboBoxItem8,
            uiComboBoxItem9,
            uiComboBoxItem10,
            uiComboBoxItem11,
            uiComboBoxItem12});
            this.cb_mont.Location = new System.Drawing.Point(256, 21);
            this.cb_mont.Name = "cb_mont";
            this.cb_mont.Size = new System.Drawing.Size(183, 22);
            this.cb_mont.TabIndex = 1;
            this.cb_mont.Tag = "label2,se";
            this.cb_mont.SelectedIndexChanged += new System.EventHandler(this.cb_mont_SelectedIndexChanged);
            this.cb_mont.Leave += new System.EventHandler(this.cb_mont_Leave);
            this.cb_mont.Enter += new System.EventHandler(this.cb_mont_Enter);
            // 
            // cb_year
            // 
            this.cb_year.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_year.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cb_year.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_year.Location = new System.Drawing.Point(536, 24);
            this.cb_year.Name = "cb_year";
            this.cb_year.Size = new System.Drawing.Size(183, 22);
            this.cb_year.TabIndex = 0;
            this.cb_year.Tag = "label1,se";
            this.cb_year.SelectedIndexChanged += new System.EventHandler(this.cb_year_SelectedIndexChanged);
            this.cb_year.Leave += new System.EventHandler(this.cb_year_Leave);
            this.cb_year.Enter += new System.EventHandler(this.cb_year_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(445, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "ماه:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(725, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "سال:";
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(658, 500);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new System.Drawing.Point(718, 500);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 4;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // dg_SalaryBill
            // 
            this.dg_SalaryBill.AllowCardSizing = false;
            this.dg_SalaryBill.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_SalaryBill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_SalaryBill.AutomaticSort = false;
            this.dg_SalaryBill.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا" +
    " فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_SalaryBill_DesignTimeLayout.LayoutString = resources.GetString("dg_SalaryBill_DesignTimeLayout.LayoutString");
            this.dg_SalaryBill.DesignTimeLayout = dg_SalaryBill_DesignTimeLayout;
            this.dg_SalaryBill.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_SalaryBill.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_SalaryBill.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.dg_SalaryBill.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_SalaryBill.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_SalaryBill.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_SalaryBill.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_SalaryBill.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_SalaryBill.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_SalaryBill.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_SalaryBill.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_SalaryBill.GroupByBoxVisible = false;
            this.dg_SalaryBill.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_SalaryBill.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_SalaryBill.Location = new System.Drawing.Point(12, 73);
            this.dg_SalaryBill.Name = "dg_SalaryBill";
            this.dg_SalaryBill.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_SalaryBill.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_SalaryBill.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_SalaryBill.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_SalaryBill.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_SalaryBill.Size = new System.Drawing.Size(766, 421);
            this.dg_SalaryBill.TabIndex = 2;
            this.dg_SalaryBill.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_SalaryBill.TotalRowFormatStyle.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_SalaryBill.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_SalaryBill.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_SalaryBill.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_SalaryBill_MouseClick);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(12, 500);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // ReportSalaryBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.dg_SalaryBill);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.g1);
            this.Name = "ReportSalaryBill";
            this.Text = "گزارش فیش حقوقی";
            this.Load += new System.EventHandler(this.form_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportSalaryBill_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportSalaryBill_FormClosing);
            this.Resize += new System.EventHandler(this.ReportSalaryBill_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_SalaryBill)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
