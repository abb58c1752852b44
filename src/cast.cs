using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Account picker. The caller sets Tag before the form is shown, and may set it again while
    /// the form is open; the Tag read when an account is chosen decides what follows:
    /// "a1" opens the account in the sales window, "bay" opens a purchase invoice for it,
    /// "resid_anbar"/"resid_anbar2" a warehouse receipt/issue, "sefaresh" an order,
    /// "sefaresh_kala_view" the party's orders, "list_resid" its receipt list, "compare" the
    /// check of received data, and "web_cast" only hands the choice back in idcast_str and
    /// nam_str with DialogResult OK.
    /// </summary>
    public partial class cast : orginal1
    {
        /// <summary>The chosen account's id and name, filled when an account is chosen.</summary>
        public string idcast_str = "";
        public string nam_str = "";

        /// <summary>The sales window that opened the picker, when it did (Tag "a1" and "bay").</summary>
        private a1 a1;

        /// <summary>The text typed into the grid; it filters the list as "%text%".</summary>
        private string sstr = "";

        private DataSet dsf = new DataSet();

        public cast()
        {
            InitializeComponent();
            DialogResult = DialogResult.Cancel;
        }

        public cast(a1 a)
            : this()
        {
            this.a1 = a;
        }

        private void cast_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_listcast.LoadComponentSettings();
            }
        }

        private void cast_Shown(object sender, EventArgs e)
        {
            list_select();
            dg_listcast.Focus();
            dg_listcast.MoveFirst();
        }

        /// <summary>
        /// Lists the persons' accounts through allsearch_sp in mode 2, the same list the sales
        /// window's name box searches (columns id, nam, adr).
        /// </summary>
        private void list_select()
        {
            string cchar = "%" + mainclass.uch(sstr) + "%";
            tb_search.Text = sstr;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "allsearch_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@stut", 0);
                cmd.Parameters.AddWithValue("@sstr", cchar);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dsf = new DataSet();
                da.Fill(dsf);
                dg_listcast.DataSource = dsf.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "allsearch_sp", ex.Message.setlenformsg(), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

        private void dg_listcast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                choose();
            }
            else if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                list_select();
            }
            else if (e.KeyCode == Keys.Back && sstr.Length > 0)
            {
                e.SuppressKeyPress = true;
                sstr = sstr.Substring(0, sstr.Length - 1);
                list_select();
            }
            else if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_listcast);
            }
        }

        /// <summary>
        /// Letters (Latin and Persian) and the characters from '(' to '9' but '/' extend the
        /// filter, as in the other pickers.
        /// </summary>
        private void dg_listcast_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c > 127 && c < 255)
                || (c > 1514 && c < 1741) || (c > 39 && c < 58 && c != 47))
            {
                sstr = sstr + c.ToString();
                list_select();
            }
        }

        private void dg_listcast_DoubleClick(object sender, EventArgs e)
        {
            choose();
        }

        private void dg_listcast_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listcast);
        }

        private void dg_listcast_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listcast);
        }

        private void dg_listcast_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_listcast);
                f.Show();
            }
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            choose();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void cast_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void cast_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Takes the current row and leads to the screen its Tag names.
        /// </summary>
        private void choose()
        {
            if (dg_listcast.RowCount == 0 || dg_listcast.Row < 0)
            {
                return;
            }
            int id = Convert.ToInt32(dg_listcast.GetRow().Cells["id"].Value);
            string nam = dg_listcast.GetRow().Cells["nam"].Value.ToString();
            if (!mainclass.cup2(id, 3, 1, 0))
            {
                MessageBox.Show("شما به حساب این شخص دسترسی ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            idcast_str = id.ToString();
            nam_str = nam;
            string mode = Convert.ToString(this.Tag);
            switch (mode)
            {
                case "web_cast":
                    DialogResult = DialogResult.OK;
                    Close();
                    break;
                case "a1":
                    open_in_a1(id);
                    break;
                case "bay":
                    open_bay(id, nam);
                    break;
                case "resid_anbar":
                    {
                        frmresid_anbar f = new frmresid_anbar();
                        f.tb_cod.Text = id.ToString();
                        f.tb_nam.Text = nam;
                        DialogResult = DialogResult.OK;
                        Close();
                        myclass.s.showf(f);
                    }
                    break;
                case "resid_anbar2":
                    {
                        frmresid_anbar2 f = new frmresid_anbar2();
                        f.tb_cod.Text = id.ToString();
                        f.tb_nam.Text = nam;
                        DialogResult = DialogResult.OK;
                        Close();
                        myclass.s.showf(f);
                    }
                    break;
                case "sefaresh":
                    {
                        frmsefaresh f = new frmsefaresh();
                        f.tb_cod.Text = id.ToString();
                        DialogResult = DialogResult.OK;
                        Close();
                        myclass.s.showf(f);
                    }
                    break;
                case "sefaresh_kala_view":
                    {
                        sefaresh_kala_view f = new sefaresh_kala_view();
                        f.idcast.Text = id.ToString();
                        f.tb_nam.Text = nam;
                        DialogResult = DialogResult.OK;
                        Close();
                        myclass.s.showf(f);
                    }
                    break;
                case "list_resid":
                    {
                        report_resid_list f = new report_resid_list(id);
                        DialogResult = DialogResult.OK;
                        Close();
                        myclass.s.showf(f);
                    }
                    break;
                case "compare":
                    {
                        compare_sabt f = new compare_sabt();
                        f.tb_idcast.Text = id.ToString();
                        DialogResult = DialogResult.OK;
                        Close();
                        myclass.s.showf_center(f);
                    }
                    break;
                default:
                    DialogResult = DialogResult.OK;
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Refuses an account that is open elsewhere (-1), being changed (3) or missing (1, 2),
        /// as the sales window does when its account is changed.
        /// </summary>
        private bool chk_stut(int id)
        {
            int stut = mainclass.get_stut(id);
            if (stut == -1)
            {
                MessageBox.Show("اين حساب باز است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            if (stut == 3)
            {
                MessageBox.Show("اين حساب در حال تغيير است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            if (stut == 1 || stut == 2)
            {
                MessageBox.Show("چنين شماره حسابي نداريم", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the account in the sales window: the account left there is released through
        /// opencast_sp step 4 (as the open-accounts list does), the new one gets its opening
        /// balance if it has none, is marked 3 (in use) and is loaded by refresh_screen.
        /// </summary>
        private void open_in_a1(int id)
        {
            if (a1 == null)
            {
                a1 = Application.OpenForms["a1"] as a1;
            }
            if (a1 == null)
            {
                MessageBox.Show("صفحه فروش باز نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int old = Convert.ToInt32(mainclass.Nz(a1.tb_17.Text.Trim(), "0"));
            if (old == id && a1.dg_agnasa1.Visible)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            if (!chk_stut(id))
            {
                return;
            }
            if (old != 0 && a1.dg_agnasa1.Visible)
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "opencast_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 4);
                    cmd.Parameters.AddWithValue("@id", old);
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "opencast_sp", ex.Message.setlenformsg(), "4");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,open_in_a1()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    conn.Close();
                }
            }
            if (old != id)
            {
                Form fs = Application.OpenForms["sanad"];
                if (fs != null) fs.Close();
                Form fv = Application.OpenForms["view"];
                if (fv != null) fv.Close();
            }
            if (run_sp.check_mand(id) == 0)
            {
                run_sp.run_sp_asltot(id);
            }
            run_sp.run_sp_edit_stut_cast(id, 3);
            a1.idcast_serch = 0;
            a1.refresh_dg_agnas();
            a1.refresh_screen(id);
            a1.lbl_check.Visible = true;
            a1.tb_anbar.Visible = true;
            a1.ntb_check.Visible = true;
            a1.tb_count_chk.Visible = true;
            DataSet dchk = run_sp.readtotchkq(id);
            if (dchk != null && dchk.Tables.Count > 1)
            {
                a1.ntb_check.Text = dchk.Tables[0].Rows.Count > 0 ? mainclass.Nz(dchk.Tables[0].Rows[0]["Expr1"].ToString(), "0") : "0";
                a1.tb_count_chk.Text = dchk.Tables[1].Rows.Count > 0 ? mainclass.Nz(dchk.Tables[1].Rows[0]["c"].ToString(), "0") : "0";
                dchk.Dispose();
            }
            if (a1.panel_avg.Visible)
            {
                a1.fillAVG_tb(id);
            }
            DialogResult = DialogResult.OK;
            Close();
            if (a1.dg_agnasa1.RowCount > 0)
            {
                a1.dg_agnasa1.Row = 0;
            }
            a1.dg_agnasa1.Focus();
        }

        /// <summary>
        /// Opens a purchase invoice for the supplier: an open purchase window is focused, else the
        /// account is marked 3 (in use) and a new bay is filled for it, as the check of received
        /// data does before it opens bay.
        /// </summary>
        private void open_bay(int id, string nam)
        {
            bay fb = Application.OpenForms["bay"] as bay;
            if (fb != null)
            {
                DialogResult = DialogResult.OK;
                Close();
                fb.Focus();
                return;
            }
            if (!chk_stut(id))
            {
                return;
            }
            run_sp.run_sp_edit_stut_cast(id, 3);
            bay f = new bay();
            f.tb_nam.Text = nam;
            f.refresh_screen(id);
            DialogResult = DialogResult.OK;
            Close();
            myclass.s.showf(f);
        }
    }
}
