/*
 * Shows the rows returned by periodlock_sp in a grid and lets the user change a row's lockstate,
 * rename a period, delete a period with a code, or open frmgobackperiod with the Insert key. One
 * SqlConnection field is opened and closed around each direct stored-procedure call. Load fills
 * the grid while flag_edit is false, and CellValueChanged acts only when flag_edit is true. Every
 * path that changes or rejects data ends by calling list_select, which rebinds the grid to a fresh
 * result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Stimulsoft;
namespace CYVELIN
{
    public partial class frmperiodlock : Form
    {
        public frmperiodlock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by list_select and the Delete branch of dg_periods_KeyDown; each opens it and
        /// closes it in a finally block, so it is closed again after each call.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Stays false during the first list_select in Load; after that it is true, so later
        /// reloads run with it set.
        /// </summary>
        bool flag_edit = false;
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        public void list_select()
        {
            DataSet dts = new DataSet();
           
            try {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "periodlock_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da1 = new SqlDataAdapter(cmd);

                dts.Clear();
                da1.Fill(dts);

                // Rebinding replaces the current rows, so a caller that needs the selection back
                // must save the row index first, as uiButton1_Click does.
                dg_periodslock.DataSource = dts.Tables[0];
            }

            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "periodlock_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(ex.Message), "");
            }
            finally { conn.Close(); }
        }

        private void frmbackup_Load(object sender, EventArgs e)
        {
            // KeyPreview lets frmbackup_KeyDown catch Escape even while the grid has focus.
            this.KeyPreview = true;
            flag_edit = false;
            this.list_select();
            flag_edit = true;
            

            rpti.userset();


            // Saved grid settings are applied only when the global grid_setting flag is set.
            if (globalvarable.grid_setting)
            {
                dg_periodslock.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
       }

        private void frmbackup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();

        }
        /// <summary>
        /// Counts rows with ekh=1 in the sanad table of the database named "main" plus the id, e.g.
        /// id 7 queries main7.dbo.sanad. Returns true only for a count of zero. Errors from selsql
        /// or an empty result are not caught here.
        /// </summary>
        private bool chk_sanad_ekhtatamiya(int id_period )
        {
            bool flag = true;
            string q = "main" + id_period.ToString().Trim();
            q = "select count(id) as c from " + q + ".dbo.sanad where ekh=1";
            DataSet dts = mainclass.selsql(q);
            int num = Convert.ToInt32(dts.Tables[0].Rows[0]["c"].ToString());
            if(num!=0)
            {
                flag = false;
            }
            return flag;
        }
        private void frmbackup_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);

        }

        private void dg_periods_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens a non-modal settings form that works on this grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgrid = new frmgridxsetting(this.dg_periodslock);
                frmgrid.Show();
            }
        }

        private void dg_periods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_periodslock);
            }

            // Delete passes several guards in order before calling periodlock_sp with @st 3, the
            // row id and the code.
            if (e.KeyCode == Keys.Delete)
            { int num;
            // A cell value that does not parse as an integer ends the delete without any message.
            if (!int.TryParse(dg_periodslock.GetRow().Cells["id"].Value.ToString(), out num))
                {
                    return;
                }
            // A grid with one row is refused, so at least one period stays listed.
            if (dg_periodslock.RowCount == 1)
                {
                    MessageBox.Show("لیست دوره ها نمی تواند خالی باشد");
                    return;
                }
                if (MessageBox.Show("آیا از حذف دوره مطمئن هستید", "حسابداری صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
               
                string cod = mainclass.Nz(InputBox.Show("لطفا کد بازگشت را وارد کنید"),"");
                // An empty or whitespace-only code stops here; the untrimmed text is what is sent
                // as @cod.
                if (cod.Trim().Length == 0)
                {
                    MessageBox.Show("کد نمی تواند خالی باشد");
                    return;
                }
                num = Convert.ToInt32(dg_periodslock.GetRow().Cells["id"].Value);
                try
                {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "periodlock_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@idp", num);
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "periodlock_sp", extention.setlenformsg(ex.Message), "3");
                    // Returning here skips the reload and the success message after a failed call.
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(ex.Message), "");
                    return;
                }
                finally { conn.Close(); }
                // Runs only after ExecuteNonQuery succeeds, because both catch blocks return.
                list_select();
                MessageBox.Show("حذف شد");
            }

            if (e.KeyCode == Keys.Insert)
            {
                // Insert opens frmgobackperiod only when mainclass.cup accepts that enum value.
                if (!mainclass.cup((int)globalvarable.boards.بازگرداندن_دوره))
                {
                    MessageBox.Show("شما مجوز ورود به این بخش را ندارید");
                    return;
                }
                frmgobackperiod form = new frmgobackperiod();
                myclass.s.showf_center(form);
                

            }
        }

        private void dg_periodslock_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Nothing is checked for an empty grid, and nothing runs while flag_edit is false.
            if (dg_periodslock.RowCount <= 0) return;
            if (flag_edit)
            {
                bool vrtfalse;
                vrtfalse = Convert.ToBoolean(dg_periodslock.GetValue("lockstate"));
                int id_period = Convert.ToInt32(dg_periodslock.GetRow().Cells["id"].Value);
                int id_userchild = Convert.ToInt32(dg_periodslock.GetRow().Cells["idchild"].Value);
                // The sanad check runs only when the new lockstate is true; a change to false
                // skips it.
                if (vrtfalse)
                {
                   if( !chk_sanad_ekhtatamiya(id_period)){
                       MessageBox.Show("برای این دوره مالی سند اختتامیه صادر شده است و امکان فعال سازی آن وجود ندارد " +
                           "\r\n  تنها در صورت حذف ستد اختتامیه صادر شده در بخش سند اختتامیه می توانید این دوره را دوباره فعال کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                       // Reloading puts the rejected value back from the database before
                       // returning.
                       list_select();return;
                   }
                }
                // A second check on the row's idchild value; on failure the grid is reloaded the
                // same way.
                if (!mainclass.cup(id_userchild))
                {
                    MessageBox.Show("شما مجوز دسترسی به این دوره را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    list_select();
                    return;
                }
                // Reached only after both checks pass, with the lockstate value read above.
                run_sp.set_lock_periods(id_period, vrtfalse);
            }
        }

        private void frmperiodlock_FormClosing(object sender, FormClosingEventArgs e)
        {           
            myclass.s.save_form_setting(this);           
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Row is negative when no row is selected.
            if (dg_periodslock.Row < 0)
            {
                MessageBox.Show("لطفا نام دوره را انتخاب کنید");
                dg_periodslock.Focus();
                return;
            }

            string _str = "", df = "", q="";

            _str = InputBox.Show("لطفا نام جدید را وارد کنید", "cyvelin", dg_periodslock.GetValue("periodnam").ToString());
            if (_str.Trim().Length == 0)
            {
                MessageBox.Show("توقف عملیات لطفا نام را وارد کنید", "cyvelin");
                return;
            }
            int i;
            // Always true here, since empty input already returned above.
            if (_str.Trim().Length != 0)
            {

                // Compares fn_unam(periodnam) with mainclass.uch of the input and excludes the
                // row's own id, so saving a row under its current name is not a duplicate.
                df = "dbo.fn_unam(periodnam)='" + mainclass.uch(_str).Replace("'", "''") + "' and id <> " + dg_periodslock.GetValue("id").ToString();
                i = mainclass.Dcount("id", "periods", df);
                if (i > 0)
                {
                    MessageBox.Show("این نام تکراری است", "cyvelin");
                    return;
                }
            }

            // The trimmed name is stored with single quotes doubled so it stays inside the SQL
            // literal.
            q = "update periods set periodnam='" + _str.Trim().Replace("'", "''") + "' where id=" + dg_periodslock.GetValue("id").ToString();
            mainclass.runsql(q);

            // The selected index is saved before list_select rebinds the grid and is set again
            // afterwards.
            int selindex = dg_periodslock.Row;
            list_select();
            dg_periodslock.Row = selindex;
        }

        private void frmperiodlock_Resize(object sender, EventArgs e)
        {
            // Resize only calls ResumeLayout on the form.
            this.ResumeLayout();
        }

       
    }
}
