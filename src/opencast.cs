/*
 * Lists the records returned by the opencast_sp stored procedure and lets the user pick one to
 * load into the a1 form passed to the constructor. The list is filled by list_select, which calls
 * the procedure with @st 1 and a pattern built from the characters typed into the grid and
 * collected in sstr. Enter or a double-click runs opencast_sp with @st 2, 3, 4 and 5 in that
 * order, along with several run_sp helpers, then writes the results into controls on a1. All
 * database steps share the single conn field, and each opens and closes it in its own try/finally
 * block, so the steps must run one after another.
 */
namespace CYVELIN

{
    using Janus.Windows.GridEX;

    using System;

    using System.ComponentModel;

    using System.Data;

    using System.Data.SqlClient;

    using System.Drawing;


    using System.Windows.Forms;



    public class opencast : orginal1

    {

        /// <summary>
        /// Is only disposed in Dispose when it is not null; InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Is the only control on the form, docked to fill it; its data source is the first table
        /// of dsf.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dg_listOpencast;

        /// <summary>
        /// Is created once from mainclass.ConString() and shared by every query in this form; each
        /// query opens it and closes it in a finally block, so queries cannot overlap.
        /// </summary>
        private SqlConnection conn;

        /// <summary>
        /// Holds the result of list_select. It is cleared before each refill, so rows from an
        /// earlier search are not kept.
        /// </summary>
        private DataSet dsf;

        /// <summary>
        /// Is the form that receives the chosen record: its tb_17 text is read as the current id,
        /// and its textboxes and grids are updated after a selection.
        /// </summary>
        private a1 a1;

        /// <summary>
        /// Holds the search text typed into the grid. KeyPress appends characters to it, and the
        /// Left arrow resets it to empty before reloading.
        /// </summary>
        private string sstr;



        /// <summary>
        /// Only stores a and prepares the connection and DataSet; nothing is queried until the
        /// Shown event calls list_select.
        /// </summary>
        public opencast(a1 a)

        {

            this.components = null;

            this.sstr = "";

            this.conn = new SqlConnection(mainclass.ConString());

            this.dsf = new DataSet();

            this.a1 = a;

            this.InitializeComponent();

        }



        /// <summary>
        /// Passes the grid to myclass.s.dg_e on focus; dg_list_Leave makes the matching dg_l call.
        /// </summary>
        private void dg_list_Enter(object sender, EventArgs e)

        {

            CYVELIN.myclass.s.dg_e(this.dg_listOpencast);

        }



        /// <summary>
        /// Left and Pause are handled even when the grid is empty. Every other key is handled only
        /// when the grid has rows: Return loads the selected row, Escape closes the form, and all
        /// other keys are ignored.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)

        {

            if (e.KeyCode == Keys.Left)

            {

                sstr = "";

                list_select();

            }

            else if (e.KeyCode == Keys.Pause)

            {

                CYVELIN.myclass.s.remove_gridex_sorts(this.dg_listOpencast);

            }

            else if (this.dg_listOpencast.RowCount != 0)

            {

                switch (e.KeyCode)

                {

                    case Keys.Return:

                        // When cup2 returns false for the row id, a message is shown and nothing
                        // else happens.
                        if (!CYVELIN.mainclass.cup2(Convert.ToInt32(this.dg_listOpencast.GetRow().Cells["id"].Value), 3, 1, 0))

                        {

                            MessageBox.Show("شما به حساب این شخص دسترسی ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        }

                        else

                        {

                            DataSet set2 = new DataSet();

                            DataSet set = new DataSet();

                            // First checks the stut value already shown in the grid; a value of 3
                            // stops here before any database call.
                            if (Convert.ToInt16(this.dg_listOpencast.GetRow().Cells["stut"].Value) == 3)

                            {

                                MessageBox.Show("اين حساب در حال تغيير است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                return;

                            }

                            // The id is read once here for the @st 2 query; later steps read it
                            // again from the current grid row.
                            int num = Convert.ToInt32(this.dg_listOpencast.GetRow().Cells["id"].Value);

                            try

                            {

                                this.conn.Open();

                                SqlCommand command = this.conn.CreateCommand();

                                command.CommandText = "opencast_sp";

                                // CommandTimeout is measured in seconds, so this allows 15000
                                // seconds.
                                command.CommandTimeout = 15000;

                                command.CommandType = CommandType.StoredProcedure;

                                command.Parameters.AddWithValue("@st", 2);

                                command.Parameters.AddWithValue("@id", num);

                                command.CommandType = CommandType.StoredProcedure;

                                SqlDataAdapter adapter = new SqlDataAdapter(command);

                                // Clearing the set before Fill means only this query's rows are
                                // checked below.
                                set.Clear();

                                adapter.Fill(set);

                            }

                            catch (SqlException exception)

                            {

                                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                run_sp.set_exception_log(this.Name, "opencast_sp", exception.Message.setlenformsg(), "2");

                            }

                            catch (Exception exception2)

                            {

                                run_sp.set_exception_log(this.Name, "no_sp,dg_list_KeyDown()", exception2.Message.setlenformsg(), "");

                            }

                            finally

                            {

                                this.conn.Close();

                            }

                            // Re-reads stut from the database so that a change made after the list
                            // was loaded is still caught. If @st 2 returns no rows, the check is
                            // skipped and the flow continues.
                            if (set.Tables[0].Rows.Count > 0)

                            {

                                if (Convert.ToInt32(set.Tables[0].Rows[0]["stut"]) == 3)

                                {

                                    MessageBox.Show("اين حساب در كامپيوتر هاي ديگر فعال شده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                    // The list is reloaded so the grid shows the current state,
                                    // and the form stays open.
                                    this.list_select();

                                    return;

                                }

                                set.Dispose();

                            }

                            // Runs @st 3 for the same row id into set2; its first row's stut
                            // decides whether loading goes on.
                            try

                            {

                                this.conn.Open();

                                SqlCommand command3 = this.conn.CreateCommand();

                                command3.CommandText = "opencast_sp";

                                command3.CommandTimeout = 15000;

                                command3.CommandType = CommandType.StoredProcedure;

                                command3.Parameters.AddWithValue("@st", 3);

                                command3.Parameters.AddWithValue("@id", Convert.ToInt32(this.dg_listOpencast.GetRow().Cells["id"].Value));

                                SqlDataAdapter adapter3 = new SqlDataAdapter(command3);

                                set2.Clear();

                                adapter3.Fill(set2);

                            }

                            catch (SqlException exception3)

                            {

                                MessageBox.Show(exception3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                run_sp.set_exception_log(this.Name, "opencast_sp", exception3.Message.setlenformsg(), "3");

                            }

                            catch (Exception exception4)

                            {

                                run_sp.set_exception_log(this.Name, "no_sp,dg_list_KeyDown()", exception4.Message.setlenformsg(), "");

                            }

                            finally

                            {

                                this.conn.Close();

                            }

                            // A stut of 3 here shows a message and reloads the list instead of
                            // loading the account.
                            if (Convert.ToInt32(set2.Tables[0].Rows[0]["stut"]) == 3)

                            {

                                MessageBox.Show("اين حساب در حال تغيير است");

                                this.list_select();

                            }

                            else

                            {

                                // num2 is the id from the first row of a1_sp(4, num3), or 0 when
                                // there are no rows. Only a nonzero value leads to the idchild
                                // check.
                                int num2 = 0;

                                int num3 = Convert.ToInt32(this.dg_listOpencast.GetRow().Cells["id"].Value);

                                int st = 4;

                                DataSet set3 = run_sp.a1_sp(st, num3);

                                if (set3.Tables[0].Rows.Count > 0)

                                {

                                    num2 = Convert.ToInt32(set3.Tables[0].Rows[0]["id"]);

                                }

                                else

                                {

                                    num2 = 0;

                                }

                                if (num2 != 0)

                                {

                                    int idchild = Convert.ToInt32(set3.Tables[0].Rows[0]["idchild"]);

                                    // When cup rejects the idchild, a message is shown and the
                                    // handler returns before anything on a1 is changed.
                                    if (!CYVELIN.mainclass.cup(idchild))

                                    {

                                        MessageBox.Show("شما مجوز دسترسی به این انبار را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                        set3.Dispose();

                                        return;

                                    }

                                }

                                set3.Dispose();

                                // Compares the chosen id with the id in a1.tb_17 (passed through
                                // Nz with the default "0"). When they differ, any open forms named
                                // "sanad" and "view" are closed before the new record is loaded;
                                // OpenForms gives null when no such form exists.
                                if (num3 != Convert.ToInt32(CYVELIN.mainclass.Nz(this.a1.tb_17.Text.Trim(), "0")))

                                {

                                    Form form = (sanad)Application.OpenForms["sanad"];

                                    if (form != null)

                                    {

                                        form.Close();

                                    }

                                    Form form2 = (view)Application.OpenForms["view"];

                                    if (form2 != null)

                                    {

                                        form2.Close();

                                    }

                                }

                                // This runs only while a1.dg_agnasa1 is visible, and uses @st 4
                                // with the id still in tb_17, so it acts on the record loaded
                                // before this selection. An empty tb_17 makes Convert.ToInt32
                                // throw, and the general catch logs that.
                                if (this.a1.dg_agnasa1.Visible)

                                {

                                    try

                                    {

                                        this.conn.Open();

                                        SqlCommand command4 = this.conn.CreateCommand();

                                        command4.CommandText = "opencast_sp";

                                        command4.CommandTimeout = 15000;

                                        command4.CommandType = CommandType.StoredProcedure;

                                        command4.Parameters.AddWithValue("@st", 4);

                                        command4.Parameters.AddWithValue("@id", Convert.ToInt32(this.a1.tb_17.Text));

                                        command4.ExecuteNonQuery();

                                    }

                                    catch (SqlException exception5)

                                    {

                                        MessageBox.Show(exception5.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                        run_sp.set_exception_log(this.Name, "opencast_sp", exception5.Message.setlenformsg(), "4");

                                    }

                                    catch (Exception exception6)

                                    {

                                        run_sp.set_exception_log(this.Name, "no_sp,dg_list_KeyDown()", exception6.Message.setlenformsg(), "");

                                    }

                                    finally

                                    {

                                        this.conn.Close();

                                    }

                                }

                                // @st 5 with @idcast refills set2 for the chosen row; its first
                                // table later supplies mand and tsh.
                                try

                                {

                                    this.conn.Open();

                                    SqlCommand command5 = this.conn.CreateCommand();

                                    command5.CommandText = "opencast_sp";

                                    command5.CommandTimeout = 15000;

                                    command5.CommandType = CommandType.StoredProcedure;

                                    command5.Parameters.AddWithValue("@st", 5);

                                    command5.Parameters.AddWithValue("@idcast", Convert.ToInt32(this.dg_listOpencast.GetRow().Cells["id"].Value));

                                    SqlDataAdapter adapter5 = new SqlDataAdapter(command5);

                                    set2.Clear();

                                    adapter5.Fill(set2);

                                }

                                catch (SqlException exception7)

                                {

                                    MessageBox.Show(exception7.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                    run_sp.set_exception_log(this.Name, "opencast_sp", exception7.Message.setlenformsg(), "5");

                                }

                                catch (Exception exception8)

                                {

                                    run_sp.set_exception_log(this.Name, "no_sp,dg_list_KeyDown()", exception8.Message.setlenformsg(), "");

                                }

                                finally

                                {

                                    this.conn.Close();

                                }

                                // Resets idcast_serch and refreshes a1 before the totals below are
                                // read. readtotchkq then takes the id from tb_17 as it stands
                                // after refresh_screen.
                                this.a1.idcast_serch = 0;

                                this.a1.refresh_dg_agnas();

                                this.a1.refresh_screen(Convert.ToInt32(this.dg_listOpencast.GetRow().Cells["id"].Value));

                                // The totals come back as several tables: 0 gives Expr1, 1 gives
                                // c, 2 gives count_notasvie, 3 gives dat_notasvie, 4 gives
                                // dat_avg, and 5 and 6 give the counts c_dat_notasvie and
                                // c_dat_avg. Tables 5 and 6 are read at row 0 without a count
                                // check, so those result sets must always contain a row.
                                DataSet set4 = run_sp.readtotchkq(Convert.ToInt32(this.a1.tb_17.Text));

                                if (set4.Tables[0].Rows.Count > 0)

                                {

                                    this.a1.ntb_check.Text = CYVELIN.mainclass.Nz(set4.Tables[0].Rows[0]["Expr1"].ToString(), "0");

                                }

                                else

                                {

                                    this.a1.ntb_check.Text = "0";

                                }

                                if (set4.Tables[1].Rows.Count > 0)

                                {

                                    // When table 1 is empty, tb_count_chk keeps its earlier text.
                                    this.a1.tb_count_chk.Text = CYVELIN.mainclass.Nz(set4.Tables[1].Rows[0]["c"].ToString(), "0");

                                }

                                if (set4.Tables[2].Rows.Count > 0)

                                {

                                    this.a1.tb_count_notasvie.Text = CYVELIN.mainclass.Nz(set4.Tables[2].Rows[0]["count_notasvie"].ToString(), "0");

                                }

                                else

                                {

                                    this.a1.tb_count_notasvie.Text = "0";

                                }

                                // A count of 0 in table 5 shows a fixed text. Otherwise the first
                                // dat_notasvie of table 3 is shown, or an empty string if table 3
                                // has no rows. For example, a count of 2 with one row in table 3
                                // displays that row's date.
                                if (Convert.ToInt32(set4.Tables[5].Rows[0]["c_dat_notasvie"]) == 0)

                                {

                                    this.a1.tb_dat_tasvie.Text = "ندارد";

                                }

                                else if (set4.Tables[3].Rows.Count > 0)

                                {

                                    this.a1.tb_dat_tasvie.Text = CYVELIN.mainclass.Nz(set4.Tables[3].Rows[0]["dat_notasvie"].ToString(), "");

                                }

                                else

                                {

                                    this.a1.tb_dat_tasvie.Text = "";

                                }

                                // Uses the same pattern for the average: the count in table 6
                                // chooses between the fixed text and the dat_avg value from table
                                // 4.
                                if (Convert.ToInt32(set4.Tables[6].Rows[0]["c_dat_avg"]) == 0)

                                {

                                    this.a1.tb_avg_notasv.Text = "ندارد";

                                }

                                else if (set4.Tables[4].Rows.Count > 0)

                                {

                                    this.a1.tb_avg_notasv.Text = CYVELIN.mainclass.Nz(set4.Tables[4].Rows[0]["dat_avg"].ToString(), "");

                                }

                                else

                                {

                                    this.a1.tb_avg_notasv.Text = "";

                                }

                                set4.Dispose();

                                // Defaults are set first so an empty @st 5 result still leaves
                                // defined values; when a row exists, mand is passed through
                                // cut_per and tsh is copied as is.
                                this.a1.tb_mand.Text = "0";

                                this.a1.tb_tsh.Text = "بستانكار";

                                if (set2.Tables[0].Rows.Count != 0)

                                {

                                    this.a1.tb_mand.Text = CYVELIN.mainclass.cut_per(set2.Tables[0].Rows[0]["mand"].ToString());

                                    this.a1.tb_tsh.Text = set2.Tables[0].Rows[0]["tsh"].ToString();

                                }

                                // Only a row whose grid stut equals -1 (Nz is given "0" as its
                                // default) goes through this final block. Only this path closes
                                // the form; for other stut values the data is loaded but the list
                                // stays open.
                                if (Convert.ToInt32(CYVELIN.mainclass.Nz(this.dg_listOpencast.GetRow().Cells["stut"].Value.ToString(), "0")) == -1)

                                {

                                    // Passes the row id and 3 to run_sp_edit_stut_cast; 3 is the
                                    // stut value that the earlier checks refuse to open.
                                    run_sp.run_sp_edit_stut_cast(Convert.ToInt32(this.dg_listOpencast.GetRow().Cells["id"].Value), (long)3L);

                                    // When the goods grid is visible, it gets focus, the
                                    // check-related controls are shown, and the check totals are
                                    // read again for the selected id. Tables 0 and 1 come from
                                    // set5, and the remaining fields repeat the set4 assignments.
                                    if (this.a1.dg_agnasa1.Visible)

                                    {

                                        this.a1.dg_agnasa1.Focus();

                                        this.a1.dg_agnasa1.Select();

                                        this.a1.lbl_check.Visible = true;

                                        this.a1.tb_anbar.Visible = true;

                                        this.a1.ntb_check.Visible = true;

                                        this.a1.tb_count_chk.Visible = true;

                                        DataSet set5 = run_sp.readtotchkq(Convert.ToInt32(this.dg_listOpencast.GetRow().Cells["id"].Value));

                                        if (set5.Tables[0].Rows.Count > 0)

                                        {

                                            this.a1.ntb_check.Text = CYVELIN.mainclass.Nz(set5.Tables[0].Rows[0]["Expr1"].ToString(), "0");

                                        }

                                        else

                                        {

                                            this.a1.ntb_check.Text = "0";

                                        }

                                        if (set5.Tables[1].Rows.Count > 0)

                                        {

                                            this.a1.tb_count_chk.Text = CYVELIN.mainclass.Nz(set5.Tables[1].Rows[0]["c"].ToString(), "0");

                                        }

                                        if (set4.Tables[2].Rows.Count > 0)

                                        {

                                            this.a1.tb_count_notasvie.Text = CYVELIN.mainclass.Nz(set4.Tables[2].Rows[0]["count_notasvie"].ToString(), "0");

                                        }

                                        else

                                        {

                                            this.a1.tb_count_notasvie.Text = "0";

                                        }

                                        if (Convert.ToInt32(set4.Tables[5].Rows[0]["c_dat_notasvie"]) == 0)

                                        {

                                            this.a1.tb_dat_tasvie.Text = "ندارد";

                                        }

                                        else if (set4.Tables[3].Rows.Count > 0)

                                        {

                                            this.a1.tb_dat_tasvie.Text = CYVELIN.mainclass.Nz(set4.Tables[3].Rows[0]["dat_notasvie"].ToString(), "");

                                        }

                                        else

                                        {

                                            this.a1.tb_dat_tasvie.Text = "";

                                        }

                                        if (Convert.ToInt32(set4.Tables[6].Rows[0]["c_dat_avg"]) == 0)

                                        {

                                            this.a1.tb_avg_notasv.Text = "ندارد";

                                        }

                                        else if (set4.Tables[4].Rows.Count > 0)

                                        {

                                            this.a1.tb_avg_notasv.Text = CYVELIN.mainclass.Nz(set4.Tables[4].Rows[0]["dat_avg"].ToString(), "");

                                        }

                                        else

                                        {

                                            this.a1.tb_avg_notasv.Text = "";

                                        }

                                        set5.Dispose();

                                        // Moves to the first row only when there is one, because
                                        // setting Row on an empty grid has no row to select.
                                        if (this.a1.dg_agnasa1.RowCount > 0)

                                        {

                                            this.a1.dg_agnasa1.Row = 0;

                                        }

                                    }

                                    // The averages panel is refilled only while it is visible.
                                    if (this.a1.panel_avg.Visible)

                                    {

                                        this.a1.fillAVG_tb(Convert.ToInt32(this.dg_listOpencast.GetRow().Cells["id"].Value));

                                    }

                                    base.Close();

                                }

                            }

                            // Returning here keeps the Enter path from reaching the base.Close
                            // after the switch, which only Escape reaches.
                            return;

                        }

                        return;



                    // break leaves the switch and falls through to base.Close below.
                    case Keys.Escape:

                        break;



                    // Any other key returns, so the form stays open.
                    default:

                        return;

                }

                base.Close();

            }

        }



        private void dg_list_Leave(object sender, EventArgs e)

        {

            CYVELIN.myclass.s.dg_l(this.dg_listOpencast);

        }



        /// <summary>
        /// A right click opens frmgridxsetting for this grid as a non-modal window.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)

        {

            if (e.Button == MouseButtons.Right)

            {

                new frmgridxsetting(this.dg_listOpencast).Show();

            }

        }



        /// <summary>
        /// Sends a synthetic Return to dg_list_KeyDown so a double-click goes through the same
        /// row-count, access and stut checks as the Enter key.
        /// </summary>
        private void dg_listOpencast_DoubleClick(object sender, EventArgs e)

        {

            KeyEventArgs args = new KeyEventArgs(Keys.Return);

            this.dg_list_KeyDown(sender, args);

        }



        /// <summary>
        /// A character is added to sstr and the list is reloaded when flag is false. This happens
        /// for a backspace while sstr is not empty, A–Z, a–z, codes from 0x80 to 0xFE, the range
        /// above U+05EA and below U+06CD (which covers the Arabic letters), and the characters from
        /// '(' to '9' except '/'. For example, '5' (0x35) passes none of the first tests, falls in
        /// the '(' to '9' range, and gets flag false, so it is appended. A space gets flag true and
        /// is ignored, and so does '/', which is excluded by name.
        /// </summary>
        private void dg_listOpencast_KeyPress(object sender, KeyPressEventArgs e)

        {

            bool flag;

            if (((e.KeyChar != '\b') || (this.sstr.Length <= 0))

                && ((e.KeyChar < 'A') || (e.KeyChar > 'Z'))

                && ((e.KeyChar < 'a') || (e.KeyChar > 'z'))

                && ((e.KeyChar <= '\x007f') || (e.KeyChar >= '\x00ff'))

                && ((e.KeyChar <= '\u05ea') || (e.KeyChar >= '\u06cd')))

            {

                flag = !((e.KeyChar > '\'') && (e.KeyChar < ':')) || (e.KeyChar == '/');

            }

            else

            {

                flag = false;

            }

            if (!flag)

            {

                this.sstr = this.sstr + e.KeyChar.ToString();

                this.list_select();

            }

        }



        /// <summary>
        /// Disposes components only on an explicit dispose call, then lets the base class release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)

        {

            if (disposing && (this.components != null))

            {

                this.components.Dispose();

            }

            base.Dispose(disposing);

        }



        /// <summary>
        /// Builds the grid from a layout string stored in the form resources, sets its styles, and
        /// wires the grid and form events. EnterKeyBehavior None leaves the Enter key to
        /// dg_list_KeyDown. No data is bound here.
        /// </summary>
        private void InitializeComponent()

        {

            Janus.Windows.GridEX.GridEXLayout layout = new Janus.Windows.GridEX.GridEXLayout();

            ComponentResourceManager resources = new ComponentResourceManager(typeof(CYVELIN.opencast));

            this.dg_listOpencast = new Janus.Windows.GridEX.GridEX();

            this.dg_listOpencast.BeginInit();

            base.SuspendLayout();

            this.dg_listOpencast.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;

            layout.LayoutString = resources.GetString("dg_listOpencast_DesignTimeLayout.LayoutString");

            this.dg_listOpencast.DesignTimeLayout = layout;

            this.dg_listOpencast.Dock = DockStyle.Fill;

            this.dg_listOpencast.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;

            this.dg_listOpencast.FilterRowFormatStyle.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);

            this.dg_listOpencast.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;

            this.dg_listOpencast.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;

            this.dg_listOpencast.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;

            this.dg_listOpencast.FocusCellFormatStyle.FontBold = Janus.Windows.GridEX.TriState.False;

            this.dg_listOpencast.FocusCellFormatStyle.ForeColor = Color.Yellow;

            this.dg_listOpencast.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;

            this.dg_listOpencast.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);

            this.dg_listOpencast.GridLineColor = Color.Tomato;

            this.dg_listOpencast.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;

            this.dg_listOpencast.GroupByBoxVisible = false;

            this.dg_listOpencast.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;

            this.dg_listOpencast.HeaderFormatStyle.BackColorGradient = Color.LightSteelBlue;

            this.dg_listOpencast.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;

            this.dg_listOpencast.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;

            this.dg_listOpencast.Location = new Point(0, 0);

            this.dg_listOpencast.Name = "dg_listOpencast";

            this.dg_listOpencast.PreviewRowFormatStyle.BackColor = Color.LightSteelBlue;

            this.dg_listOpencast.PreviewRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.False;

            this.dg_listOpencast.PreviewRowFormatStyle.ForeColor = Color.Navy;

            this.dg_listOpencast.RecordNavigator = true;

            this.dg_listOpencast.SelectedFormatStyle.BackColor = Color.CornflowerBlue;

            this.dg_listOpencast.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;

            this.dg_listOpencast.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;

            this.dg_listOpencast.SelectedFormatStyle.FontBold = Janus.Windows.GridEX.TriState.False;

            this.dg_listOpencast.SelectedFormatStyle.ForeColor = Color.Yellow;

            this.dg_listOpencast.SelectedInactiveFormatStyle.BackColor = Color.LightYellow;

            this.dg_listOpencast.Size = new Size(0x21a, 390);

            this.dg_listOpencast.TabIndex = 0;

            this.dg_listOpencast.VisualStyle = Janus.Windows.GridEX.VisualStyle.OfficeXP;

            this.dg_listOpencast.DoubleClick += new EventHandler(this.dg_listOpencast_DoubleClick);

            this.dg_listOpencast.Enter += new EventHandler(this.dg_list_Enter);

            this.dg_listOpencast.KeyDown += new KeyEventHandler(this.dg_list_KeyDown);

            this.dg_listOpencast.KeyPress += new KeyPressEventHandler(this.dg_listOpencast_KeyPress);

            this.dg_listOpencast.Leave += new EventHandler(this.dg_list_Leave);

            this.dg_listOpencast.MouseClick += new MouseEventHandler(this.dg_list_MouseClick);

            base.AutoScaleDimensions = new SizeF(7f, 14f);

            base.AutoScaleMode = AutoScaleMode.Font;

            base.ClientSize = new Size(0x21a, 390);

            base.Controls.Add(this.dg_listOpencast);

            base.Name = "opencast";

            this.Text = "ليست حسابهاي باز";

            base.FormClosing += new FormClosingEventHandler(this.opencast_FormClosing);

            base.FormClosed += new FormClosedEventHandler(this.opencast_FormClosed);

            base.Load += new EventHandler(this.opencast_Load);

            base.Shown += new EventHandler(this.opencast_Shown);

            base.KeyDown += new KeyEventHandler(this.opencast_KeyDown);

            base.Leave += new EventHandler(this.opencast_Leave);

            base.Resize += new EventHandler(this.opencast_Resize);

            this.dg_listOpencast.EndInit();

            base.ResumeLayout(false);

        }



        /// <summary>
        /// Surrounds the text returned by mainclass.uch(sstr) with % on both sides, so the
        /// procedure gets a contains-style pattern. The local sstr hides the field of the same
        /// name.
        /// </summary>
        private void list_select()

        {

            string sstr = "%" + mainclass.uch(this.sstr) + "%";

            try

            {

                this.conn.Open();

                SqlCommand command = this.conn.CreateCommand();

                command.CommandText = "opencast_sp";

                command.CommandTimeout = 15000;

                command.CommandType = CommandType.StoredProcedure;

                command.Parameters.AddWithValue("@st", 1);

                command.Parameters.AddWithValue("@sstr", sstr);

                SqlDataAdapter adapter = new SqlDataAdapter(command);

                // Clear removes rows but keeps the tables, so after the first successful fill,
                // Tables[0] still exists for the binding below.
                this.dsf.Clear();

                adapter.Fill(this.dsf);

            }

            catch (SqlException exception)

            {

                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "opencast_sp", exception.Message.setlenformsg(), "1");

            }

            catch (Exception exception2)

            {

                run_sp.set_exception_log(this.Name, "no_sp,list_select()", exception2.Message.setlenformsg(), "");

            }

            finally

            {

                this.conn.Close();

            }

            // Binding runs even when the query failed, so the grid then shows whatever dsf still
            // holds.
            this.dg_listOpencast.DataSource = this.dsf.Tables[0];

        }



        /// <summary>
        /// Runs after FormClosing, so the settings have been saved before frm_close is called.
        /// </summary>
        private void opencast_FormClosed(object sender, FormClosedEventArgs e)

        {

            CYVELIN.myclass.s.frm_close(this);

        }

        /// <summary>
        /// Saves the form settings through myclass.s each time the form starts to close, including
        /// closes that come from the grid handlers.
        /// </summary>
        private void opencast_FormClosing(object sender, FormClosingEventArgs e)

        {

            CYVELIN.myclass.s.save_form_setting(this);

        }



        /// <summary>
        /// Escape at form level closes the window whether or not the grid has rows.
        /// </summary>
        private void opencast_KeyDown(object sender, KeyEventArgs e)

        {

            if (e.KeyCode == Keys.Escape)

            {

                base.Close();

            }

        }



        private void opencast_Leave(object sender, EventArgs e)

        {

        }



        /// <summary>
        /// Requires permission from cup(0x2e). When it is denied, a message is shown and Close is
        /// requested, but this handler still goes on to run frm_load, userset and the grid settings
        /// load.
        /// </summary>
        private void opencast_Load(object sender, EventArgs e)

        {

            if (!CYVELIN.mainclass.cup(0x2e))

            {

                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                base.Close();

            }

            CYVELIN.myclass.s.frm_load(this);

            rpti.userset();

            // Saved grid layout settings are applied only when globalvarable.grid_setting is set.
            if (globalvarable.grid_setting)

            {

                this.dg_listOpencast.LoadComponentSettings();

            }

        }





        /// <summary>
        /// Calls ResumeLayout on every resize, after InitializeComponent has already resumed layout
        /// once.
        /// </summary>
        private void opencast_Resize(object sender, EventArgs e)

        {

            base.ResumeLayout();

        }



        /// <summary>
        /// Loads the list only once the form is visible, then focuses the grid and moves to the
        /// first row so that Enter acts on the top record.
        /// </summary>
        private void opencast_Shown(object sender, EventArgs e)

        {

            this.list_select();

            this.dg_listOpencast.Focus();

            this.dg_listOpencast.MoveFirst();

        }

    }

}
