/*
 * Shows a rendered report in a viewer and prints it to a printer the user picks, with a copy
 * count. The constructor stores the report, and the Load handler then fills the printer list, sets
 * the copy count from the report and hands the report to the viewer. The print button writes the
 * chosen printer and copies into the report's own PrinterSettings and prints without a further
 * dialog. After a print that throws no exception, it stores that printer in
 * globalvarable.printer_name_temp and closes with DialogResult.OK. The class in CYVELIN.myclass
 * only passes its report to this constructor.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;

namespace CYVELIN
{
    /// <summary>
    /// Shows a rendered report and prints it: the report fills the window, and the bar above
    /// it picks the printer and the number of copies. The printer first offered is the one the
    /// user last printed to (globalvarable.printer_name_temp) when it is still installed.
    /// </summary>
    public class frm_PrintDialog : orginal1
    {
        /// <summary>
        /// May be null: Load then disables the print button, and bt_print_Click returns before
        /// doing anything.
        /// </summary>
        private StiReport report;

        private Panel pnl_top;
        private Label lbl_printer;
        private ComboBox cmb_printer;
        private Label lbl_copies;
        private NumericUpDown nud_copies;
        private Button bt_print;
        private Button bt_exit;
        private StiViewerControl viewer;

        public frm_PrintDialog(StiReport rpt)
        {
            InitializeComponent();
            // This is stored after InitializeComponent and is read only by the event handlers,
            // which run after construction.
            report = rpt;
        }

        private void InitializeComponent()
        {
            this.pnl_top = new Panel();
            this.lbl_printer = new Label();
            this.cmb_printer = new ComboBox();
            this.lbl_copies = new Label();
            this.nud_copies = new NumericUpDown();
            this.bt_print = new Button();
            this.bt_exit = new Button();
            this.viewer = new StiViewerControl();
            this.pnl_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_copies)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_top
            // 
            this.pnl_top.Controls.Add(this.bt_exit);
            this.pnl_top.Controls.Add(this.bt_print);
            this.pnl_top.Controls.Add(this.nud_copies);
            this.pnl_top.Controls.Add(this.lbl_copies);
            this.pnl_top.Controls.Add(this.cmb_printer);
            this.pnl_top.Controls.Add(this.lbl_printer);
            this.pnl_top.Dock = DockStyle.Top;
            this.pnl_top.Height = 44;
            this.pnl_top.Name = "pnl_top";
            // 
            // lbl_printer
            // 
            this.lbl_printer.AutoSize = true;
            this.lbl_printer.Location = new Point(700, 14);
            this.lbl_printer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_printer.Name = "lbl_printer";
            this.lbl_printer.Text = "چاپگر";
            // 
            // cmb_printer
            // 
            this.cmb_printer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_printer.Location = new Point(420, 10);
            this.cmb_printer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmb_printer.Name = "cmb_printer";
            this.cmb_printer.Size = new Size(270, 22);
            this.cmb_printer.TabIndex = 0;
            this.cmb_printer.Enter += new EventHandler(this.control_Enter);
            this.cmb_printer.Leave += new EventHandler(this.control_Leave);
            // 
            // lbl_copies
            // 
            this.lbl_copies.AutoSize = true;
            this.lbl_copies.Location = new Point(360, 14);
            this.lbl_copies.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_copies.Name = "lbl_copies";
            this.lbl_copies.Text = "تعداد نسخه";
            // 
            // nud_copies
            // 
            this.nud_copies.Location = new Point(290, 10);
            this.nud_copies.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.nud_copies.Minimum = 1;
            this.nud_copies.Maximum = 99;
            this.nud_copies.Value = 1;
            this.nud_copies.Name = "nud_copies";
            this.nud_copies.Size = new Size(60, 22);
            this.nud_copies.TabIndex = 1;
            this.nud_copies.Enter += new EventHandler(this.control_Enter);
            this.nud_copies.Leave += new EventHandler(this.control_Leave);
            // 
            // bt_print
            // 
            this.bt_print.Location = new Point(170, 8);
            this.bt_print.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new Size(100, 28);
            this.bt_print.TabIndex = 2;
            this.bt_print.Text = "چاپ";
            this.bt_print.Click += new EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new EventHandler(this.bt_print_Enter);
            this.bt_print.Leave += new EventHandler(this.bt_print_Leave);
            // 
            // bt_exit
            // 
            this.bt_exit.DialogResult = DialogResult.Cancel;
            this.bt_exit.Location = new Point(60, 8);
            this.bt_exit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new Size(100, 28);
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Text = "خروج";
            this.bt_exit.Click += new EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new EventHandler(this.bt_exit_Leave);
            // 
            // viewer
            // 
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Name = "viewer";
            this.viewer.TabIndex = 4;
            // 
            // frm_PrintDialog
            // 
            this.AcceptButton = this.bt_print;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.pnl_top);
            this.Name = "frm_PrintDialog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "چاپ گزارش";
            this.Load += new EventHandler(this.frm_PrintDialog_Load);
            this.KeyDown += new KeyEventHandler(this.frm_PrintDialog_KeyDown);
            this.FormClosing += new FormClosingEventHandler(this.frm_PrintDialog_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.frm_PrintDialog_FormClosed);
            this.pnl_top.ResumeLayout(false);
            this.pnl_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_copies)).EndInit();
            this.ResumeLayout(false);
        }

        private void frm_PrintDialog_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // Runs before the null check, so the printer list is filled even when there is no
            // report to print.
            fill_printers();
            if (report == null)
            {
                bt_print.Enabled = false;
                return;
            }
            // Clamped to the 1..99 range of nud_copies, because a Value outside that range would
            // throw. For example, a report with 0 copies shows 1 and one with 150 shows 99.
            nud_copies.Value = Math.Max(1, Math.Min(99, report.PrinterSettings.Copies));
            try
            {
                // The callers render the report before they open this window.
                viewer.Report = report;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,frm_PrintDialog_Load()", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// The installed printers, the report's own printer or else the last one used chosen
        /// first; the PC's default printer when neither is installed.
        /// </summary>
        private void fill_printers()
        {
            cmb_printer.Items.Clear();
            try
            {
                // Enumerating the installed printers can throw, so it is wrapped.
                foreach (string p in PrinterSettings.InstalledPrinters)
                    cmb_printer.Items.Add(p);
            }
            catch (Exception)
            {
                // No print service on this PC: the list stays empty and printing is refused.
            }
            // Example: the report names printer A, which is not installed, and the last-used
            // printer B is installed, so B is chosen. If B were missing too, the default printer's
            // name would be used.
            string wanted = report != null ? report.PrinterSettings.PrinterName : "";
            if (string.IsNullOrEmpty(wanted) || !cmb_printer.Items.Contains(wanted))
                wanted = globalvarable.printer_name_temp;
            if (string.IsNullOrEmpty(wanted) || !cmb_printer.Items.Contains(wanted))
                wanted = new PrinterSettings().PrinterName;
            int i = cmb_printer.Items.IndexOf(wanted);
            // If the chosen name is not in the list, the first printer is selected. An empty list
            // leaves the index at -1, which bt_print_Click refuses with a message.
            if (i < 0 && cmb_printer.Items.Count > 0) i = 0;
            cmb_printer.SelectedIndex = i;
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            if (report == null) return;
            if (cmb_printer.SelectedIndex < 0)
            {
                MessageBox.Show("چاپگری برای چاپ پیدا نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            try
            {
                string printer = cmb_printer.SelectedItem.ToString();
                // These settings are written onto the caller's report object, so they remain on it
                // after this window closes.
                report.PrinterSettings.PrinterName = printer;
                report.PrinterSettings.Copies = (int)nud_copies.Value;
                report.PrinterSettings.ShowDialog = false;
                report.Print(false);
                // Reached only when Print returned without throwing, so a failed print keeps the
                // previously remembered printer.
                globalvarable.printer_name_temp = printer;
                // OK lets the caller tell a print apart from exit, since bt_exit carries
                // DialogResult.Cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("اشكال در چاپ " + ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message.setlenformsg(), "");
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_PrintDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
            // Ctrl+P goes through PerformClick, so it passes the same null and no-printer checks
            // as a mouse click.
            if (e.Control && e.KeyCode == Keys.P) bt_print.PerformClick();
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) myclass.s.showcalculator();
        }

        private void control_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void control_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_ew(bt_print);
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_lw(bt_print);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_ew(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_lw(bt_exit);
        }

        private void frm_PrintDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The Closing handler runs before FormClosed, so save_form_setting is called before
            // frm_close.
            myclass.s.save_form_setting(this);
        }

        private void frm_PrintDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}

namespace CYVELIN.myclass
{
    /// <summary>The same print window, under the name some forms give it (myclass.frm_PrintDialog).</summary>
    public class frm_PrintDialog : CYVELIN.frm_PrintDialog
    {
        public frm_PrintDialog(StiReport rpt)
            : base(rpt)
        {
        }
    }
}
