/*
 * Lists financial periods in a grid and switches the application to the one the user picks. On
 * Shown, the form checks permission 71 and then fills the grid from the change_period stored
 * procedure. Entering the grid sets flag_click, and the change button needs it. The change button
 * then checks the open-form count, period access and pending cheques. It calls
 * run_sp.change_period, rewrites dbo.active_database and exits the application.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    public partial class period_change : CYVELIN.orginal1
    {
        /// <summary>
        /// Copied from the constructor argument. When it is 1, bt_sabt_Click shows an information
        /// message and then carries on with its other checks.
        /// </summary>
        public int f = 0;
        /// <summary>
        /// Is 0 after each grid reload and 1 once focus enters the grid; bt_sabt_Click stops while
        /// it is 0, so it tracks grid entry rather than a particular row choice.
        /// </summary>
        public int flag_click = 0;
        public period_change(int flag)
        {
            f = flag;
            InitializeComponent();
        }
        /// <summary>
        /// Runs change_period on a new connection, which SqlDataAdapter.Fill opens and closes
        /// itself, and binds the resulting table to the grid.
        /// </summary>
        void dovreh_select()
        {
            try
            {
                SqlCommand com_sel = new SqlCommand("change_period", new SqlConnection(CYVELIN.mainclass.ConString()));
                com_sel.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter dadapt = new SqlDataAdapter(com_sel);
                DataTable dt = new DataTable();
                dadapt.Fill(dt);
                dg_perids_ch.DataSource = dt;
                // After a rebind the grid must be entered again before a change is accepted.
                flag_click = 0;
            }
            catch (SqlException ex)
            {
                // SQL errors are both shown and logged; other exceptions below are only logged,
                // leaving the grid unbound without a message.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "change_period", extention.setlenformsg(ex.Message), "0");
            }
             catch (Exception ee) 
            {
                 run_sp.set_exception_log(this.Name, "no_sp,dovreh_select()", extention.setlenformsg(ee.Message), "");
             } 
        }


        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The permission check runs on Shown rather than Load, so on denial the form appears
        /// briefly, shows the error and closes without querying periods.
        /// </summary>
        private void period_change_Shown(object sender, EventArgs e)
        {
            if (!CYVELIN.mainclass.cup(71))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            else
                dovreh_select();
        }

        /// <summary>
        /// Up and Right move focus back with Shift+Tab, Down, Left and Return move it forward with
        /// Tab, and Escape closes the form.
        /// </summary>
        private void period_change_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape :
                    Close();
                    break;
                case Keys.Up :
                    SendKeys.Send("+{tab}");
                    break;
                case Keys.Down:
                    SendKeys.Send("{tab}");
                    break;
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;
                case Keys.Right:
                    SendKeys.Send("+{tab}");
                    break;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
                    
            }
        }

        /// <summary>
        /// Checks run in order: grid entered, few enough open forms, access to the linked period,
        /// then pending paid and received cheques; any failure returns before the active database
        /// changes.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (f == 1) MessageBox.Show("در حال حاضر يكي از حساب هاي اشخاص در سيستم شما گشوده شده است و قبل از تغيير دوره مالي شما بايد آن را ببنديد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (flag_click == 0)
            {
                MessageBox.Show("لطفا دوره مورد نظر را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // Application.OpenForms includes this form, so the change proceeds only while the
            // total is three or fewer.
            if (Application.OpenForms.Count <= 3)
            {
                Int32 id_info = 0;
                Int32 id_old_info = 0;
                // Takes the id column of the grid's current row as the target period.
                id_info = Convert.ToInt32(dg_perids_ch.GetRow().Cells["id"].Value);
                // isnull turns a missing idchild into 0, and that value is passed to
                // mainclass.cup; when no periods row matches, the access check is skipped.
                DataSet dsdb = CYVELIN.mainclass.selsql("select isnull(idchild,0) as idchild from dbo.periods where id=" + id_info.ToString());
                if (dsdb.Tables[0].Rows.Count > 0)
                {
                    id_old_info = Convert.ToInt32(dsdb.Tables[0].Rows[0]["idchild"]);
                    if (!CYVELIN.mainclass.cup(id_old_info))
                    {
                        MessageBox.Show("شما مجوز دسترسی به این دوره را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dsdb.Dispose();
                        return;
                    }
                }
                dsdb.Dispose();
                if (!CYVELIN.main.chk_temp_chkpay())
                {
                    MessageBox.Show(" تعدادی چک در فرم ثبت اسناد چکهای پرداختنی در حالت نامشخص قرار دارد \r\n    و تا مشخص شدن وضعیت این چکها نمی توان دوره جاری را تغییر داد ", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                if (!CYVELIN.main.chk_temp_chkdar())
                {
                    MessageBox.Show(" تعدادی چک در فرم ثبت اسناد چکهای دریافتنی در حالت نامشخص قرار دارد \r\n    و تا مشخص شدن وضعیت این چکها نمی توان دوره جاری را تغییر داد ", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // For example, id_info 5 gives active_db 'main5' with id_db 5.
                string nam_db = "main" + id_info.ToString();
                CYVELIN.run_sp.change_period(id_info);
                CYVELIN.mainclass.runsql("update dbo.active_database set active_db='" + nam_db.Trim() + "',id_db=" + id_info.ToString() );
                // The cast assumes a form named master is open; its flag_clmaster is cleared
                // before Application.Exit ends the run.
                master frm =(master) Application.OpenForms["master"];
                frm.flag_clmaster = false;
                
                Application.Exit();
            }

            else
                MessageBox.Show("لطفا ابتدا تمامي بخشهاي برنامه را بسته وبه صفحه اصلي برنامه بازگشت نماييد و سپس سعي در تغيير دوره مالي نماييد",
                    "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        private void mcb_dovreh_Enter(object sender, EventArgs e)
        {
            
        }

        private void mcb_dovreh_Leave(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Enter and Leave hand the button to myclass.s.btn_e and btn_l so focus changes its look.
        /// </summary>
        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_sabt);
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_sabt);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_exit);
        }

        /// <summary>
        /// Form setup on load, settings saving on closing and cleanup on closed are all delegated
        /// to myclass.s with this form.
        /// </summary>
        private void period_change_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
        }

        private void period_change_Leave(object sender, EventArgs e)
        {
        }

        private void period_change_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void period_change_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void dg_perids_ch_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void dg_perids_ch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This is the only place flag_click becomes 1; Click and SelectionChanged do nothing.
        /// </summary>
        private void dg_perids_ch_Enter(object sender, EventArgs e)
        {
            this.flag_click = 1;
        }

        /// <summary>
        /// Opens help for this form through helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
          helpsaba.show(this);
        }

        private void period_change_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }



    }
}
