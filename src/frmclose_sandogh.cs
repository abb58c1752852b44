/*
 * Shows closing records filtered by a date and an optional computer and user, and prints them as a
 * Stimulsoft report. On load the date box gets today's date, fill_pc_user fills both combo boxes
 * from close_sandogh_sp with @st 1 and clears their selections, and search runs. search turns the
 * date and the selected combo values into a WHERE clause, and select_dg fills the grid either from
 * the view close_sandogh_v or, with no clause, from the procedure with @st 2. Leaving the date box
 * or either combo validates the entry and repeats the search. Printing takes the grid's rows in
 * their current order, and shiftState switches it between direct printing and a print dialog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using CYVELIN.myclass;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
namespace CYVELIN
{
    public partial class frmclose_sandogh : Form
    {
        /// <summary>
        /// One connection shared by select_dg and fill_pc_user; each opens it and closes it in a
        /// finally block, so their calls must not overlap.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Set by bt_print_PreviewKeyDown when Shift is held on the print button, then read and
        /// reset by bt_print_Click to show a print dialog instead of printing directly.
        /// </summary>
        bool shiftState = false;
        public frmclose_sandogh()
        {
            InitializeComponent();
        }

        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab, and SuppressKeyPress stops the key from reaching the text box.
            if (e.KeyCode == Keys.Enter)
            {e.SuppressKeyPress = true;
                    SendKeys.Send("{Tab}");
                }
        }
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // An empty date only restores the box's look and does not search, so clearing the date
            // leaves the grid as it was.
            if (string.IsNullOrEmpty(tb_az_date.Text))
            {
                myclass.s.tb_lw(tb_az_date);
            }
            else
                if (!mainclass.chk_date(tb_az_date)) { tb_az_date.Focus(); tb_az_date.SelectAll(); }
                else { search(); myclass.s.tb_lw(tb_az_date); }
        }
        /// <summary>
        /// Builds a filter from the filled fields, joined with "and". For example, a valid date and
        /// a selected user with value 5 give "  dat1=convert(datetime,'&lt;Gregorian date&gt;')
        /// and iduser =  5"; with nothing chosen the clause is empty.
        /// </summary>
        void search()
        {
            string d;
            string s = "";
            // The "0" fallback never reaches the clause, since the date is used only when the text
            // is not empty and passes isdatep.
            d = mainclass.Nz(tb_az_date.Text, "0");
            if (!string.IsNullOrEmpty(tb_az_date.Text))
                if (main.isdatep(d))
                    s = "  dat1=convert(datetime,'" + mainclass.ToSmalMiladiDate(d) + "')";
            // A combo counts only with both text and a selected item; typed text that matches no
            // item (index -1) adds nothing.
            if ((!string.IsNullOrEmpty(cmb_idpc.Text)))
            {
                if (!(cmb_idpc.SelectedIndex == -1))
                {
                    if (s.Length == 0)
                        s = " idpc = " + (cmb_idpc.SelectedValue).ToString().Trim();
                    else s = s + "  and idpc =  " + (cmb_idpc.SelectedValue).ToString().Trim();
                }
            }
            if ((!string.IsNullOrEmpty(cmb_iduser.Text)))
            {
                if (!(cmb_iduser.SelectedIndex == -1))
                {
                    if (s.Length == 0)
                        s = "  iduser = " + (cmb_iduser.SelectedValue).ToString().Trim();
                    else s = s + "  and iduser =  " + (cmb_iduser.SelectedValue).ToString().Trim();
                }
            }
            select_dg(s);
        }
        void select_dg(string b)
        {
            DataSet Ds = new DataSet();
            if (b.Trim().Length > 0)
            {
                Ds = mainclass.selsql(" select * from close_sandogh_v  where " + b);
            }
            else
            {
                try
                {
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "close_sandogh_sp";
                        // Timeout in seconds, as SqlCommand.CommandTimeout defines it.
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", 2);
                        SqlDataAdapter DataAdpt = new SqlDataAdapter(cmd);
                        Ds.Clear();

                        DataAdpt.Fill(Ds);
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
            // The grid always binds to the first result table; the DataSet itself is disposed
            // right after.
            dg_close_sandogh.DataSource = Ds.Tables[0];
            Ds.Dispose();
        }
        void fill_pc_user()
        {
            DataSet Ds = new DataSet();
            int st = 1;
            try
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "close_sandogh_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st); 
                    SqlDataAdapter DataAdpt = new SqlDataAdapter(cmd);
                    DataAdpt.Fill(Ds);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                }
            }
            finally
            {
                conn.Close();
            }
            cmb_iduser.DataSource = Ds.Tables[0];
            cmb_iduser.DisplayMember = "nam";
            cmb_iduser.ValueMember = "id";
            cmb_idpc.DataSource = Ds.Tables[1];
            cmb_idpc.DisplayMember = "nam";
            cmb_idpc.ValueMember = "id";
            // Clearing the selection after binding leaves both filters off until the user picks an
            // item.
            cmb_idpc.SelectedIndex = -1;
            cmb_iduser.SelectedIndex = -1;
            Ds.Dispose();
        }

        private void frmclose_sandogh_Load(object sender, EventArgs e)
        {
            // Applies user settings first, then loads the saved grid layout only when
            // globalvarable.grid_setting is on.
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.dg_close_sandogh.LoadComponentSettings();
            }
            // KeyPreview lets frmclose_sandogh_KeyDown see Escape before the focused control does.
            this.KeyPreview = true;
            tb_az_date.Text = mainclass.ShamsiDateNow();
            fill_pc_user();
            cmb_iduser.SelectedIndex = -1;
            cmb_idpc.SelectedIndex = -1;
            // By this point the date holds today's date and both combos are cleared, so the first
            // search filters by today's date only.
            search();
            myclass.s.frm_load(this);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dg_close_sandogh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // for setting formatting in grid
                CYVELIN.frmgridxsetting frm = new frmgridxsetting(dg_close_sandogh);
                // Opened non-modal, so the grid stays usable while the settings window is open.
                frm.Show();
            }
        }

        private void dg_close_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears any sorting the user applied to the grid.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_close_sandogh);
        }

        private void frmclose_sandogh_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void frmclose_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: this.Close(); break;
                
            }
        }

        /// <summary>
        /// Enter with text that matches no user shows a warning and keeps focus; otherwise it moves
        /// on like Tab. Delete clears the selection, and the grid updates when the combo is left.
        /// </summary>
        private void cmb_iduser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if ((!string.IsNullOrEmpty(cmb_iduser.Text)))
                {
                    if (cmb_iduser.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نام کاربر را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cmb_iduser.Focus();
                        return;
                    }
                }
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Delete)
            {
                cmb_iduser.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Same Enter and Delete handling as cmb_iduser_KeyDown, for the computer combo.
        /// </summary>
        private void cmb_idpc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if ((!string.IsNullOrEmpty(cmb_idpc.Text)))
                {
                    if (cmb_idpc.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نام کامپیوتر را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cmb_idpc.Focus();
                        return;
                    }
                }
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Delete)
            {
                cmb_idpc.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Repeats the Enter check and then searches again, so choosing or clearing a user
        /// refreshes the grid; unmatched text returns before searching.
        /// </summary>
        private void cmb_iduser_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if ((!string.IsNullOrEmpty(cmb_iduser.Text)))
            {
                if (cmb_iduser.SelectedIndex == -1)
                {

                    MessageBox.Show("لطفا نام کاربر را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_iduser.Focus();
                    return;
                }
            }
            search();
        }

        /// <summary>
        /// Same check and refresh as cmb_iduser_Leave, for the computer combo.
        /// </summary>
        private void cmb_idpc_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if ((!string.IsNullOrEmpty(cmb_idpc.Text)))
            {
                if (cmb_idpc.SelectedIndex == -1)
                {

                    MessageBox.Show("لطفا نام کامپیوتر را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_idpc.Focus();
                    return;
                }
            }
            search();
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            // Nothing is printed when the date is empty and neither combo has a selection.
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()) && cmb_idpc.SelectedIndex < 0 && cmb_iduser.SelectedIndex < 0)
                return;
            RptClass r = new RptClass();
            DataTable dt = r.Get_title();
            string title1 = "";
            string title2  = "";
            // Titles come from the first row of Get_title and stay empty when it returns no rows.
            if (dt.Rows.Count > 0)
            {
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
            }
            try
            {
                // Takes the grid's data in its displayed sort order, so the printout matches what
                // is on screen.
                System.Data.DataTable dt1 = main.get_data_with_sort(dg_close_sandogh);
                if (!objstimal.isReportExists("close_sandogh.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست close_sandogh.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string path_report = main.getStimulReportsPath() + "close_sandogh.mrt";
                Stimulsoft.Report.StiReport sti_rpt = new Stimulsoft.Report.StiReport();
                sti_rpt.Load(path_report);
                // Fills the named text components with the titles and the current filter values; a
                // name missing from the layout is simply not set.
                foreach (StiComponent component in sti_rpt.GetComponents())
                {
                    if (component.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)component).Text = title1;
                    if (component.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)component).Text = title2;
                    if (component.Name == "txt_dat")
                        ((Stimulsoft.Report.Components.StiText)component).Text = tb_az_date.Text;
                    if (component.Name == "txt_user")
                        ((Stimulsoft.Report.Components.StiText)component).Text = cmb_iduser.Text;
                    if (component.Name == "txt_pc")
                        ((Stimulsoft.Report.Components.StiText)component).Text = cmb_idpc.Text;

                }

               
                sti_rpt.RegData(dt1);
                printer_Option.Set_Stimuls_printer_Option1_landscape(sti_rpt);
                // A single Shift press affects only the next print, since the flag is reset before
                // the dialog opens.
                if (this.shiftState == true)
                {
                    shiftState = false;
                    frm_PrintDialog sti_frm = new frm_PrintDialog(sti_rpt);
                    s.showf(sti_frm);
                    return;
                }
                 // Without the Shift flag, printing goes straight to the printer with no dialog
                 // and only when IPC() is above zero; otherwise nothing is printed.
                 if(printer_Option.IPC() > 0)
                {
                    sti_rpt.PrinterSettings.ShowDialog = false;
                    sti_rpt.Print();
                }
            }
            catch (Exception ex)
            {
                // Any failure in loading or printing is shown to the user and also written to the
                // exception log under this form's name.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Fires for keys pressed while the button has focus; the flag stays set until the next
            // print consumes it.
            if (e.Shift)
                shiftState = true;
        }

        private void frmclose_sandogh_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the form's settings before it closes; FormClosed then calls frm_close.
            myclass.s.save_form_setting(this);
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {

        }

        private void cmb_idpc_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_iduser_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmclose_sandogh_Resize(object sender, EventArgs e)
        {
            // Calls ResumeLayout on every resize of the form.
            this.ResumeLayout();
        
        }
     
        

    }
}
