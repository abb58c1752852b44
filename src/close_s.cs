/*
 * A window for closing a cash fund ("sandogh"). The user picks a computer and a fund, reviews the
 * slips listed for that computer together with each slip's goods and payments, can delete a
 * payment row, and then records the closing date through run_sp.close_sp. On Load, cmb_pc is
 * filled, with flag_load holding refresh_list idle while that happens. On Shown, the date box and
 * cmb_sandogh are filled. Every database read calls the stored procedure close_pc with a different
 * @st value and binds the returned tables to combos or grids. SQL errors are shown in a message
 * box and passed to run_sp.set_exception_log.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;


using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using Janus.Windows.UI;


namespace CYVELIN
{
	/// <summary>
	/// Form class derived from CYVELIN.orginal1; its behaviour here comes from the event handlers
	/// wired in InitializeComponent.
	/// </summary>
	public class close_s : CYVELIN.orginal1
	{
		string addtext="";
		/// <summary>
		/// Each catch block sets addtext and block to a text and a number for the step that failed.
		/// flag_load is 1 only while close_Load binds cmb_pc, and refresh_list returns at once in
		/// that state.
		/// </summary>
		int block=0,flag_load=0;

		private System.Windows.Forms.TextBox tb_close;
        private System.Windows.Forms.Label lb_dat;
		private Janus.Windows.EditControls.UIButton bt_close;
		private Janus.Windows.EditControls.UIGroupBox panel1;
		private System.Windows.Forms.GroupBox groupBox1;
		private Janus.Windows.EditControls.UIButton button1;
		private Janus.Windows.EditControls.UIComboBox cmb_sandogh;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.GridEX.GridEX dg_fishlist2;
		public Janus.Windows.GridEX.GridEX dg_SelectedGoods2;
		private Janus.Windows.GridEX.GridEX dg_pay2;
		private Janus.Windows.EditControls.UIButton button2;
		private Janus.Windows.EditControls.UIComboBox cmb_pc;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.EditControls.UIButton btn_help;
		private System.ComponentModel.IContainer components = null;
		
	//===============================================
		public close_s()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			  
		}

		

	
		/// <summary>
		/// Runs after close_Load, so cmb_pc is already bound when the date and fund list are filled
		/// here.
		/// </summary>
		private void close_Shown(object sender, System.EventArgs e)
		{
            try
            {

                // Puts the current date from mainclass.ShamsiDateNow in the date box;
                // bt_close_Click later normalises and validates whatever text the box holds.
                tb_close.Text = mainclass.ShamsiDateNow();
            }
            catch (Exception exp)
            {
                addtext = "نوشتن تاريخ جاري روي فرم";
                block = 222;
                MessageBox.Show(extention.setlenformsg(exp.Message), "صبا");
                run_sp.set_exception_log(this.Name, "no_sp,timer1_Tick()", extention.setlenformsg(exp.Message), "");
                // If writing the date fails, the method returns and the fund combo is left
                // unbound.
                return;

            }
            
   		

            try
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                DataSet ds = new System.Data.DataSet();
                cmd.Connection = con;
                con.Open();
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "close_pc";
                // @st 1 returns the fund rows in its first table; button2_Click calls the same
                // mode and uses its second table for the slip list.
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // The first table must have columns nam (shown text) and id (value read in
                // bt_close_Click).
                cmb_sandogh.DisplayMember = "nam";
                cmb_sandogh.ValueMember = "id"; 
                cmb_sandogh.DataSource = ds.Tables[0];
                // No fund is preselected, so the user must choose one before bt_close_Click goes
                // ahead.
                cmb_sandogh.SelectedIndex = -1;
                con.Close();
            }
            catch (SqlException exp)
            {
                addtext = "گرفتن نام صندوقها و لیست فیشها";
                block = 2221;
                MessageBox.Show(extention.setlenformsg(exp.Message), "صبا");
                run_sp.set_exception_log(this.Name, "no_sp,timer1_Tick()", extention.setlenformsg(exp.Message), "");
            
            }




		}

        /// <summary>
        /// Reloads dg_fishlist2 for the computer selected in cmb_pc; called from
        /// cmb_pc_SelectionChangeCommitted.
        /// </summary>
        private void refresh_list()
        {
            // Skipped while close_Load is running, and when no computer is selected.
            if (flag_load == 1) return;
                if (cmb_pc.SelectedIndex==-1) return;
                // SelectedValue is the id column bound in close_Load, passed to close_pc as @idpc.
                int idpc=Convert.ToInt32(cmb_pc.SelectedValue.ToString());
            try
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                DataSet ds = new System.Data.DataSet();
                cmd.Connection = con;
                con.Open();
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "close_pc";
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@idpc", idpc);
                
         
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
               // Binding the new table can change the grid selection, which fires
               // dg_fishlist2_SelectionChanged and so refresh_pay.
               dg_fishlist2.DataSource = ds.Tables[0];
                con.Close();
            }
            catch (SqlException exp)
            {
                addtext = "گرفتن لیست فیشها";
                block = 2222;
                MessageBox.Show(extention.setlenformsg(exp.Message), "صبا");
                run_sp.set_exception_log(this.Name, "no_sp,timer1_Tick()", extention.setlenformsg(exp.Message), "");
            }
            
        }


		/// <summary>
		/// Records the closing. The checks run in order: the date, the computer, the computer's
		/// is_client flag, then the fund. The first check that fails shows a message and returns.
		/// </summary>
		private void bt_close_Click(object sender, System.EventArgs e)
		{
            try
            {
                string d = tb_close.Text;
                // main.machdate normalises the typed text and main.isdatep then validates the
                // result; the normalised text is written back into the box before close_sp reads
                // it.
                d = main.machdate(d);
                if (!main.isdatep(d))
                {
                    MessageBox.Show("تاريخ معتبر نيست");
                    return;
                }

                if (cmb_pc.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا کامپیوتر را مشخص کنید");
                    cmb_pc.Focus();
                    return;
                }


                // Looks up is_client for the selected computer's id via mainclass.selsql.
                string q = "select is_client from useracount.dbo.pcs where sandogh=true and database_user_id= " + Convert.ToInt32(cmb_pc.SelectedValue.ToString()).ToString();
                DataSet ss = new DataSet();
                ss = mainclass.selsql(q);
                if (ss.Tables.Count==0)
                {
                    MessageBox.Show("اطلاعات صندوق یافت نشد");
                    return;


                }
                // Reads the first column of the first row. If the table has no rows, Rows[0]
                // throws and the outer catch shows and logs the message.
                int is_cleint=Convert.ToInt32(ss.Tables[0].Rows[0][0].ToString());
                // A value of 1 stops the closing here with an explanatory message; any other value
                // lets it continue.
                if (is_cleint == 1)
                {
                    MessageBox.Show("این کامپیوتر جزء کامپیوترهای کلاینت شعب است و صندوق آن به صورت اتوماتیک پس ار بسته شدن صندوق در شعبه بسته می شود");
                    return;
                }

                if (cmb_sandogh.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا صندوق را مشخص کنید");
                    cmb_sandogh.Focus();
                    return;
                }

                tb_close.Text = d;
               
                int sandogh_name;
                int idpc = Convert.ToInt32(cmb_pc.SelectedValue.ToString());

                sandogh_name = Convert.ToInt32(cmb_sandogh.SelectedValue);
                // close_sp returns true on success; only then is the confirmation message shown.
                if (run_sp.close_sp(tb_close.Text, sandogh_name , idpc))
                {

                    MessageBox.Show("اطلاعات صندوق ثبت گرديد");
                    master fr = (master)(Application.OpenForms["master"]);

                }
            }
            catch (Exception exp)
            {
                addtext = "بستن صندوق";
                block = 220;
                MessageBox.Show(extention.setlenformsg(exp.Message), "صبا");
                run_sp.set_exception_log(this.Name, "no_sp,timer1_Tick()", extention.setlenformsg(exp.Message), "");

            }
		
		}

		/// <summary>
		/// Closes the form; any exception raised while closing is caught and ignored.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
            try
            {
                Close();
            }
            catch (Exception exp)
            {


            }
		}

		/// <summary>
		/// Hands the closed form to myclass.s.frm_close.
		/// </summary>
		private void close_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
            CYVELIN.myclass.s.frm_close(this);

		}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void close_Load(object sender, System.EventArgs e)
		{
            #region set para
            // Set before binding so that refresh_list ignores any call made during the load;
            // cleared at the end of the method.
            flag_load = 1;
            CYVELIN.myclass.s.frm_load(this);
            #endregion
            if (globalvarable.grid_setting)
            {
                dg_fishlist2.LoadComponentSettings();
                dg_SelectedGoods2.LoadComponentSettings();
                dg_pay2.LoadComponentSettings();
            }
          

            #region 
            DataSet dspc = new DataSet();
            SqlConnection conpc = new SqlConnection(mainclass.ConString());
            try
            {
                conpc.Open();
                SqlCommand cmdpc = conpc.CreateCommand();
                cmdpc.CommandText = "close_pc";
                // This call uses a much longer timeout than the other close_pc calls in the form,
                // which use 15000.
                cmdpc.CommandTimeout = 1500000;
                cmdpc.CommandType = CommandType.StoredProcedure;

                cmdpc.Parameters.AddWithValue("@st", 4);
                SqlDataAdapter dapc = new SqlDataAdapter(cmdpc);
                dapc.Fill(dspc);
                // The table needs columns id (used as @idpc and in the is_client query) and pc_nam
                // (shown text). Index -1 leaves no computer selected.
                cmb_pc.DataSource = dspc.Tables[0];
                cmb_pc.ValueMember = "id";
                cmb_pc.DisplayMember = "pc_nam";
                cmb_pc.SelectedIndex = -1;
         
                    
            }
            catch (SqlException exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("close_sandogh", "close_pc", extention.setlenformsg(exp.Message), "1");

            }
            catch (Exception exp)
            {
                // Non-SQL errors are only logged here, with no message shown.
                run_sp.set_exception_log("close_sandogh_Load", "no_sp,close_sandogh_Load", extention.setlenformsg(exp.Message), "");


            }
            finally
            {
                // The finally block closes the connection whether or not the fill succeeded.
                conpc.Close();

            }
            flag_load = 0;
            #endregion 

		
		}

		/// <summary>
		/// Row below 0 means there is no current slip row, so there is no tnff2 value to read.
		/// </summary>
		private void dg_fishlist2_SelectionChanged(object sender, System.EventArgs e)
		{
            if (dg_fishlist2.Row<0)
                return ;
			refresh_pay();
			
		}

        private void refresh_pay()
        {
            int idtot;
            int idgoods = 2;
            // Runs outside the try, so a missing or non-numeric tnff2 value throws from here
            // instead of being logged.
            idtot = Convert.ToInt32(dg_fishlist2.GetValue("tnff2").ToString());

            try
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                DataSet ds = new System.Data.DataSet();
                cmd.Connection = con;
                con.Open();
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "close_pc";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idtot", idtot);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // @st 2 returns two tables: the first fills the goods grid and the second fills
                // the payments grid.
                dg_SelectedGoods2.DataSource = ds.Tables[0];
                dg_pay2.DataSource = ds.Tables[1];

                con.Close();
            }
            catch (SqlException exp)
            {
                addtext = "گرفتن لیست کالاها و پرداخت ها";
                block = 2221;
                MessageBox.Show(extention.setlenformsg(exp.Message), "صبا");
                run_sp.set_exception_log(this.Name, "no_sp,timer1_Tick()", extention.setlenformsg(exp.Message), "");

            }

        }

		/// <summary>
		/// Deletes the selected payment after the user confirms; the No button is the default.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
            if (dg_pay2.Row<0)
                return ;
			if( MessageBox.Show("آیا از حذف ردیف انتخاب شده مطمئن هستید","صبا",MessageBoxButtons.YesNo,MessageBoxIcon.Hand,MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign)==DialogResult.Yes)
			{
				// Order matters: the row is deleted, the payments grid is refreshed for the same
				// slip, the slip row index is saved, the slip list is reloaded, and then the saved
				// index is restored.
				del_pay();
				refresh_pay();
				int i = dg_fishlist2.Row;



                try
                {
                    SqlConnection con = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = new SqlCommand();
                    DataSet ds = new System.Data.DataSet();
                    cmd.Connection = con;
                    con.Open();
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "close_pc";
                    cmd.Parameters.AddWithValue("@st", 1);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    // The slip list here comes from the second table of @st 1, whereas
                    // refresh_list uses @st 5 for a single computer.
                    dg_fishlist2.DataSource = ds.Tables[1];
                    con.Close();
                }
                catch (SqlException exp)
                {
                    addtext = "گرفتن نام صندوقها و لیست فیشها";
                    block = 2221;
                    MessageBox.Show(extention.setlenformsg(exp.Message), "صبا");
                    run_sp.set_exception_log(this.Name, "no_sp,timer1_Tick()", extention.setlenformsg(exp.Message), "");
                    // On an SQL error the method returns before the slip row index is restored.
                    return;

                }



                
				// Selecting the saved row again brings back the slip the user was on. For example,
				// if i is 3, row 3 is selected in the reloaded list.
				dg_fishlist2.Row = i;
		
			}
		}

        private void del_pay()
        {
            int idgoods;
            idgoods = Convert.ToInt32(dg_pay2.GetValue("id").ToString());
            
            try
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                DataSet ds = new System.Data.DataSet();
                cmd.Connection = con;
                con.Open();
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "close_pc";
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@idtot", idgoods);
                cmd.ExecuteNonQuery();
                con.Close();
            }
            catch (SqlException exp)
            {
                addtext = "حذف پرداخت از فیش";
                block = 2221;
                MessageBox.Show(extention.setlenformsg(exp.Message), "صبا");
                run_sp.set_exception_log(this.Name, "no_sp,timer1_Tick()", extention.setlenformsg(exp.Message), "");

            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, so setting SelectedIndex in code
        /// does not reload the slip list.
        /// </summary>
        private void cmb_pc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            refresh_list();
        }

        /// <summary>
        /// The Enter and Leave handlers for the date box and both combos pass the control to
        /// myclass.s.enter and myclass.s.leave.
        /// </summary>
        private void tb_close_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_pc_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_sandogh_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_close_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_pc_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_sandogh_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Saves the form's settings through myclass.s before the form closes.
        /// </summary>
        private void close_s_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);

        }

        /// <summary>
        /// A right-click on any of the three grids opens a non-modal frmgridxsetting window for the
        /// grid that was clicked.
        /// </summary>
        private void dg_fishlist2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridEX grid = (GridEX)sender;
                frmgridxsetting fr = new frmgridxsetting(grid);
                fr.Show();

            }
        }

        private void dg_SelectedGoods2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridEX grid = (GridEX)sender;
                frmgridxsetting fr = new frmgridxsetting(grid);
                fr.Show();

            }
        }

        private void dg_pay2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridEX grid = (GridEX)sender;
                frmgridxsetting fr = new frmgridxsetting(grid);
                fr.Show();

            }
        }

        /// <summary>
        /// Opens help for this form through helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// ResumeLayout is called on every resize.
        /// </summary>
        private void close_s_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// In each KeyDown handler, Return is suppressed and replaced with a Tab key press, so
        /// Enter moves focus to the next control.
        /// </summary>
        private void cmb_pc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                SendKeys.Send("{Tab}");

            }
        }

        private void cmb_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                SendKeys.Send("{Tab}");

            }
        }

        private void tb_close_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                SendKeys.Send("{Tab}");

            }
        }

        private void dg_SelectedGoods2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                SendKeys.Send("{Tab}");

            }
        }

        private void dg_fishlist2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                SendKeys.Send("{Tab}");

            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer's components container only on an explicit dispose, then lets
			// the base form dispose itself.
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
			Janus.Windows.GridEX.GridEXLayout dg_pay2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(close_s));
			Janus.Windows.GridEX.GridEXLayout dg_SelectedGoods2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout dg_fishlist2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tb_close = new System.Windows.Forms.TextBox();
            this.lb_dat = new System.Windows.Forms.Label();
            this.bt_close = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_pc = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_sandogh = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.dg_pay2 = new Janus.Windows.GridEX.GridEX();
            this.dg_SelectedGoods2 = new Janus.Windows.GridEX.GridEX();
            this.dg_fishlist2 = new Janus.Windows.GridEX.GridEX();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_pay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_SelectedGoods2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_fishlist2)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_close
            // 
            this.tb_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_close.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_close.Location = new System.Drawing.Point(585, 13);
            this.tb_close.MaxLength = 10;
            this.tb_close.Name = "tb_close";
            this.tb_close.Size = new System.Drawing.Size(96, 22);
            this.tb_close.TabIndex = 0;
            this.tb_close.Enter += new System.EventHandler(this.tb_close_Enter);
            this.tb_close.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_close_KeyDown);
            this.tb_close.Leave += new System.EventHandler(this.tb_close_Leave);
            // 
            // lb_dat
            // 
            this.lb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_dat.AutoSize = true;
            this.lb_dat.Location = new System.Drawing.Point(687, 18);
            this.lb_dat.Name = "lb_dat";
            this.lb_dat.Size = new System.Drawing.Size(55, 14);
            this.lb_dat.TabIndex = 1;
            this.lb_dat.Text = "تاريخ ثبت:";
            // 
            // bt_close
            // 
            this.bt_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_close.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_close.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_close.Location = new System.Drawing.Point(692, 501);
            this.bt_close.Name = "bt_close";
            this.bt_close.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_close.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_close.Size = new System.Drawing.Size(88, 60);
            this.bt_close.TabIndex = 2;
            this.bt_close.Tag = "sa";
            this.bt_close.Text = "ثبت اطلاعات";
            this.bt_close.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_close.Click += new System.EventHandler(this.bt_close_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cmb_pc);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmb_sandogh);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lb_dat);
            this.panel1.Controls.Add(this.tb_close);
            this.panel1.Location = new System.Drawing.Point(20, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(748, 42);
            this.panel1.TabIndex = 0;
            // 
            // cmb_pc
            // 
            this.cmb_pc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_pc.BorderStyle = Janus.Windows.UI.BorderStyle.Raised;
            this.cmb_pc.Location = new System.Drawing.Point(361, 13);
            this.cmb_pc.Name = "cmb_pc";
            this.cmb_pc.Size = new System.Drawing.Size(156, 22);
            this.cmb_pc.TabIndex = 1;
            this.cmb_pc.Tag = "label3";
            this.cmb_pc.Enter += new System.EventHandler(this.cmb_pc_Enter);
            this.cmb_pc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_pc_KeyDown);
            this.cmb_pc.Leave += new System.EventHandler(this.cmb_pc_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(523, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "کامپیوتر:";
            // 
            // cmb_sandogh
            // 
            this.cmb_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_sandogh.BorderStyle = Janus.Windows.UI.BorderStyle.Raised;
            this.cmb_sandogh.Location = new System.Drawing.Point(129, 13);
            this.cmb_sandogh.Name = "cmb_sandogh";
            this.cmb_sandogh.Size = new System.Drawing.Size(156, 22);
            this.cmb_sandogh.TabIndex = 2;
            this.cmb_sandogh.Tag = "label3";
            this.cmb_sandogh.Enter += new System.EventHandler(this.cmb_sandogh_Enter);
            this.cmb_sandogh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sandogh_KeyDown);
            this.cmb_sandogh.Leave += new System.EventHandler(this.cmb_sandogh_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(291, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "صندوق:";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.button1.Location = new System.Drawing.Point(632, 501);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.TabIndex = 3;
            this.button1.Tag = "ca";
            this.button1.Text = "انصراف";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.dg_pay2);
            this.groupBox1.Controls.Add(this.dg_SelectedGoods2);
            this.groupBox1.Controls.Add(this.dg_fishlist2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(4, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 496);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.button2.Location = new System.Drawing.Point(20, 433);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.Size = new System.Drawing.Size(60, 60);
            this.button2.TabIndex = 3;
            this.button2.Tag = "de";
            this.button2.Text = "حذف";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // dg_pay2
            // 
            this.dg_pay2.AllowColumnDrag = false;
            this.dg_pay2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_pay2.AlternatingColors = true;
            this.dg_pay2.AlternatingRowFormatStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_pay2.AlternatingRowFormatStyle.FontSize = 10F;
            this.dg_pay2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dg_pay2.ColumnAutoResize = true;
            dg_pay2_DesignTimeLayout.LayoutString = resources.GetString("dg_pay2_DesignTimeLayout.LayoutString");
            this.dg_pay2.DesignTimeLayout = dg_pay2_DesignTimeLayout;
            this.dg_pay2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextControl;
            this.dg_pay2.FocusCellFormatStyle.BackColor = System.Drawing.SystemColors.Highlight;
            this.dg_pay2.FocusCellFormatStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.dg_pay2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_pay2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_pay2.GroupByBoxVisible = false;
            this.dg_pay2.HeaderFormatStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_pay2.Location = new System.Drawing.Point(20, 298);
            this.dg_pay2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_pay2.Name = "dg_pay2";
            this.dg_pay2.RecordNavigator = true;
            this.dg_pay2.SelectedFormatStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.dg_pay2.Size = new System.Drawing.Size(338, 131);
            this.dg_pay2.TabIndex = 2;
            this.dg_pay2.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_pay2.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_pay2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_pay2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_pay2_MouseClick);
            // 
            // dg_SelectedGoods2
            // 
            this.dg_SelectedGoods2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_SelectedGoods2.AlternatingColors = true;
            this.dg_SelectedGoods2.AlternatingRowFormatStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_SelectedGoods2.AlternatingRowFormatStyle.FontSize = 8F;
            this.dg_SelectedGoods2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dg_SelectedGoods2.AutomaticSort = false;
            this.dg_SelectedGoods2.BackColor = System.Drawing.Color.White;
            dg_SelectedGoods2_DesignTimeLayout.LayoutString = resources.GetString("dg_SelectedGoods2_DesignTimeLayout.LayoutString");
            this.dg_SelectedGoods2.DesignTimeLayout = dg_SelectedGoods2_DesignTimeLayout;
            this.dg_SelectedGoods2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextControl;
            this.dg_SelectedGoods2.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.ForceFocus;
            this.dg_SelectedGoods2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_SelectedGoods2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_SelectedGoods2.GroupByBoxVisible = false;
            this.dg_SelectedGoods2.HeaderFormatStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_SelectedGoods2.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.ContainsFirstCharacter;
            this.dg_SelectedGoods2.Location = new System.Drawing.Point(20, 62);
            this.dg_SelectedGoods2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_SelectedGoods2.Name = "dg_SelectedGoods2";
            this.dg_SelectedGoods2.RecordNavigator = true;
            this.dg_SelectedGoods2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_SelectedGoods2.RowFormatStyle.BackColor = System.Drawing.Color.Empty;
            this.dg_SelectedGoods2.SelectedFormatStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_SelectedGoods2.SelectedInactiveFormatStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_SelectedGoods2.Size = new System.Drawing.Size(338, 228);
            this.dg_SelectedGoods2.TabIndex = 1;
            this.dg_SelectedGoods2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_SelectedGoods2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_SelectedGoods2_KeyDown);
            this.dg_SelectedGoods2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_SelectedGoods2_MouseClick);
            // 
            // dg_fishlist2
            // 
            this.dg_fishlist2.AllowColumnDrag = false;
            this.dg_fishlist2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_fishlist2.AlternatingColors = true;
            this.dg_fishlist2.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dg_fishlist2.AlternatingRowFormatStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_fishlist2.AlternatingRowFormatStyle.FontSize = 10F;
            this.dg_fishlist2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_fishlist2.ControlStyle.HoverBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dg_fishlist2_DesignTimeLayout.LayoutString = resources.GetString("dg_fishlist2_DesignTimeLayout.LayoutString");
            this.dg_fishlist2.DesignTimeLayout = dg_fishlist2_DesignTimeLayout;
            this.dg_fishlist2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextControl;
            this.dg_fishlist2.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.ForceFocus;
            this.dg_fishlist2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_fishlist2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_fishlist2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_fishlist2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_fishlist2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_fishlist2.GroupByBoxVisible = false;
            this.dg_fishlist2.Location = new System.Drawing.Point(364, 61);
            this.dg_fishlist2.Name = "dg_fishlist2";
            this.dg_fishlist2.RecordNavigator = true;
            this.dg_fishlist2.SelectedFormatStyle.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.dg_fishlist2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.MediumSeaGreen;
            this.dg_fishlist2.SelectedFormatStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dg_fishlist2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.MediumSpringGreen;
            this.dg_fishlist2.Size = new System.Drawing.Size(404, 416);
            this.dg_fishlist2.TabIndex = 0;
            this.dg_fishlist2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_fishlist2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_fishlist2.SelectionChanged += new System.EventHandler(this.dg_fishlist2_SelectionChanged);
            this.dg_fishlist2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_fishlist2_KeyDown);
            this.dg_fishlist2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_fishlist2_MouseClick);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(4, 501);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 0;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // close_s
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_close);
            this.Controls.Add(this.button1);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "close_s";
            this.Text = "بستن صندوق";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.close_s_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.close_FormClosed);
            this.Load += new System.EventHandler(this.close_Load);
            this.Shown += new System.EventHandler(this.close_Shown);
            this.Resize += new System.EventHandler(this.close_s_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_pay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_SelectedGoods2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_fishlist2)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
