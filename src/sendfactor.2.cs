/*
 * Exports one temporarily registered invoice from the SQL Server database into a standalone Access
 * file in a folder the user picks. The send button first runs sendfactor_sp to check that the
 * number exists and to ask whether to send an invoice already registered elsewhere. It then
 * fetches the invoice rows through run_sp.sendfactor and inserts each one into the local
 * dbmainfprc.mdb under the folder from rpti.Getpath. That file is copied to the chosen folder and
 * its mainfprc table is emptied again, so the local file must exist before any click.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Windows.Forms;

    public class sendfactor : Form
    {
        /// <summary>
        /// Folder picker; its SelectedPath is copied into tb_masirfile, the destination folder for
        /// the exported file.
        /// </summary>
        private FolderBrowserDialog fbd;
        private TextBox tb_shfactor;
        private Label label1;
        private TextBox tb_masirfile;
        private UIButton btn_selectfile;
        private UIGroupBox uiGroupBox3;
        private UIButton btn_sabt;
        private UIButton btn_exit;
        private Panel panel1;
        private UIButton btn_help;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        public sendfactor()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs one literal INSERT against mainfprc in the local Access file. It works through a
        /// data adapter: it fills a table from the select command, adds one row and lets Update
        /// fire the insert command for that row.
        /// </summary>
        private void insert_data(string command, string incommand, int obj_count)
        {
            try
            {
                string path = rpti.Getpath();
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + @"\dbmainfprc.mdb";
                OleDbConnection selectConnection = new OleDbConnection(connectionString);
                OleDbDataAdapter adapter = new OleDbDataAdapter(command, selectConnection);
                DataTable table = new DataTable();
                // The added row is all nulls; its values are never used because incommand already
                // holds literal values. The length must not exceed the filled table's column
                // count; the caller passes 11, matching the eleven selected columns.
                object[] valuesArray = new object[obj_count];
                // Fill is needed so the table gets its columns before the row is added, and it
                // loads every existing row of mainfprc as well.
                adapter.Fill(table);
                table.Rows.Add(valuesArray);
                adapter.InsertCommand = new OleDbCommand(incommand, selectConnection);
                // Only the newly added row is pending, so Update runs InsertCommand exactly once.
                adapter.Update(table);
            }
            catch (Exception exception)
            {
                // Errors are logged and not rethrown, so the caller continues as if the insert
                // succeeded.
                run_sp.set_exception_log(this.Name, "no_sp,insert_data()", CYVELIN.extention.setlenformsg(exception.Message), "");
            }
        }

        /// <summary>
        /// Runs a non-query statement, such as the delete used after export, against the local
        /// Access file.
        /// </summary>
        private void setdata(string command)
        {
            try
            {
                string path = rpti.Getpath();
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + @"\dbmainfprc.mdb";
                OleDbConnection selectConnection = new OleDbConnection(connectionString);
                OleDbDataAdapter adapter = new OleDbDataAdapter(command, selectConnection);
                DataTable table = new DataTable();
                // The statement executes during Fill; the table stays empty, so the following
                // Update has no changes to send.
                adapter.Fill(table);
                adapter.Update(table);
            }
            catch (Exception exception)
            {
                run_sp.set_exception_log(this.Name, "no_sp,setdata()", CYVELIN.extention.setlenformsg(exception.Message), "");
            }
        }

        private void btn_selectfile_Click(object sender, EventArgs e)
        {
            this.fbd.ShowNewFolderButton = true;
            // The dialog result is not checked, so on cancel SelectedPath keeps its previous value
            // and that is written back.
            this.fbd.ShowDialog();
            this.tb_masirfile.Text = this.fbd.SelectedPath;
        }

        private void sendfactor_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            this.tb_shfactor.Focus();
        }

        /// <summary>
        /// Validates the inputs, checks the invoice on the server, copies its rows into the local
        /// Access table, then ships the file and empties the table. Every early return leaves the
        /// local table untouched.
        /// </summary>
        private void btn_sabt_Click(object sender, EventArgs e)
        {
            string path = rpti.Getpath();
            string str2 = path + @"\dbmainfprc.mdb";
            // The local file is both the insert target and the copy source, so nothing proceeds
            // without it.
            if (!File.Exists(str2))
            {
                string text = " وجود ندارد " + str2 + "فایل ";
                MessageBox.Show(text, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                DataTable table = new DataTable();
                if (string.IsNullOrEmpty(this.tb_shfactor.Text))
                {
                    MessageBox.Show("لطفا شماره ثبت موقت را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    // @st is fixed at 1, and @numfacto carries the typed number as text. The
                    // procedure's result sets are read below: table 0 column c, table 1 columns
                    // nam and dat, and table 2 column per.
                    SqlConnection connection = new SqlConnection(mainclass.ConString());
                    int num = 1;
                    DataSet set = new DataSet();
                    try
                    {
                        connection.Open();
                        SqlCommand command = connection.CreateCommand();
                        command.CommandText = "sendfactor_sp";
                        command.CommandTimeout = 15000;
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@st", num);
                        command.Parameters.AddWithValue("@numfacto", this.tb_shfactor.Text);
                        command.Parameters.AddWithValue("@txt", "sample_user");
                        set.Clear();
                        new SqlDataAdapter(command).Fill(set);
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(CYVELIN.extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "sendfactor_sp", CYVELIN.extention.setlenformsg(exception.Message), "1");
                    }
                    catch (Exception exception2)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", CYVELIN.extention.setlenformsg(exception2.Message), "");
                    }
                    finally
                    {
                        // Closing here runs on success and on both failure paths.
                        connection.Close();
                    }
                    // When the first result set has no rows, both checks are skipped and the
                    // export proceeds.
                    if (set.Tables[0].Rows.Count > 0)
                    {
                        // A count of 0 means the number was not found on the server; the click
                        // ends after the message.
                        if (Convert.ToInt32(set.Tables[0].Rows[0]["c"]) == 0)
                        {
                            MessageBox.Show("این شماره ثبت موقت وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        // Because of the short-circuiting ||, the export continues only when the
                        // second result set has a row and the user answers Yes. An empty second
                        // result set ends the click with no message.
                        if ((Convert.ToInt32(set.Tables[0].Rows[0]["c"]) > 0) && ((set.Tables[1].Rows.Count == 0) || (MessageBox.Show(" اين ثبت موقت در حساب " + set.Tables[1].Rows[0]["nam"].ToString().Trim() + " و در تاریخ  " + set.Tables[1].Rows[0]["dat"].ToString().Trim() + " ثبت شده است ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)))
                        {
                            return;
                        }
                    }
                    // The trimmed path is written back so a path of only spaces counts as empty.
                    this.tb_masirfile.Text = this.tb_masirfile.Text.Trim();
                    if (this.tb_masirfile.Text.Length == 0)
                    {
                        MessageBox.Show("لطفا ابتدا مسير ذخیره فایل را مشخص كنيد");
                    }
                    else
                    {
                        string text2 = this.tb_masirfile.Text.Trim();
                        try
                        {
                            // These are the rows that are exported; a failure here is logged and
                            // ends the click before anything is written locally.
                            table = run_sp.sendfactor(this.tb_shfactor.Text).Tables[0];
                        }
                        catch (Exception exception3)
                        {
                            run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", CYVELIN.extention.setlenformsg(exception3.Message), "");
                            return;
                        }
                        string command = "select cod,numb,stut,box,price,pric,ptk,per_ma,per_av,nam,dat from mainfprc";
                        string incommand = "insert into mainfprc(cod,numb,stut,box,price,pric,ptk,per_ma,per_av,nam,dat) values(";
                        try
                        {
                            if (table.Rows.Count > 0)
                            {
                                for (int i = 0; i < table.Rows.Count; i++)
                                {
                                    // Single quotes are doubled so the text fits inside the quoted
                                    // SQL literal; for example, a'b becomes a''b.
                                    string str3 = table.Rows[i]["nam"].ToString().Trim().Replace("'", "''");
                                    string str4 = table.Rows[i]["dat"].ToString().Trim().Replace("'", "''");
                                    // Numbers are concatenated as they are, and the eleven values
                                    // follow the column order of incommand. With zero rows, the
                                    // loop is skipped and the success message still appears.
                                    this.insert_data(command, incommand + Convert.ToInt32(table.Rows[i]["cod"]) + "," + Convert.ToDecimal(table.Rows[i]["numb"]) + "," + Convert.ToInt32(table.Rows[i]["stut"]) + "," + Convert.ToInt32(table.Rows[i]["box"]) + "," + Convert.ToDecimal(table.Rows[i]["price"]) + "," + Convert.ToDecimal(table.Rows[i]["pric"]) + "," + Convert.ToDecimal(table.Rows[i]["ptk"]) + "," + Convert.ToDecimal(table.Rows[i]["per_ma"]) + "," + Convert.ToDecimal(table.Rows[i]["per_av"]) + ",'" + str3 + "','" + str4 + "')", 11);
                                }
                            }
                            // Reached even if individual inserts failed, since insert_data only
                            // logs its errors.
                            MessageBox.Show(" ارسال اطلاعات با موفقيت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        catch (Exception exception4)
                        {
                            run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", CYVELIN.extention.setlenformsg(exception4.Message), "");
                            MessageBox.Show(" اشكال در ارسال اطاعات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        try
                        {
                            string str5 = "";
                            if (set.Tables[2].Rows.Count > 0)
                            {
                                // Optional prefix for the file name; it stays empty when the third
                                // result set has no rows.
                                str5 = mainclass.Nz(set.Tables[2].Rows[0]["per"].ToString(), "");
                            }
                            string sourceFileName = rpti.Getpath();
                            // For example, prefix 12 and number 345 give 12-345, while an empty
                            // prefix gives -345.
                            string str7 = str5 + "-" + this.tb_shfactor.Text.Trim();
                            // The copy overwrites any existing file with the same name in the
                            // destination folder.
                            File.Copy(sourceFileName + @"\dbmainfprc.mdb", text2 + "\\" + str7 + ".mdb", true);
                            // Emptying mainfprc after the copy keeps rows from this invoice out of
                            // the next export; if the copy throws, this delete is skipped.
                            this.setdata("delete from mainfprc");
                        }
                        catch (Exception exception5)
                        {
                            MessageBox.Show(CYVELIN.extention.setlenformsg(exception5.Message), "نرم افزار حسابداري صبا");
                            run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", CYVELIN.extention.setlenformsg(exception5.Message), "");
                        }
                        // Cleared whether or not the insert or copy succeeded.
                        this.tb_shfactor.Text = "";
                    }
                }
            }
        }

        private void tb_masirfile_TextChanged(object sender, EventArgs e)
        {
        }

        private void uiGroupBox3_Click(object sender, EventArgs e)
        {
        }

        private void tb_shfactor_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the number box to the folder button, following the form's
            // input order.
            if (e.KeyCode == Keys.Return)
            {
                this.btn_selectfile.Focus();
            }
        }

        private void tb_masirfile_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the path box jumps to the send button.
            if (e.KeyCode == Keys.Return)
            {
                this.btn_sabt.Focus();
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void sendfactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Settings are saved in FormClosing, before FormClosed hands the form to frm_close.
        /// </summary>
        private void sendfactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_shfactor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_masirfile_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_shfactor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_masirfile_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void sendfactor_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base form release the
        /// rest.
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
        /// Builds the controls, placing the number box and its label in panel1 and the path box
        /// with its picker button in uiGroupBox3, then wires every handler used above. Layout is
        /// suspended for the setup and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.fbd = new FolderBrowserDialog();
            this.tb_shfactor = new TextBox();
            this.label1 = new Label();
            this.tb_masirfile = new TextBox();
            this.btn_selectfile = new UIButton();
            this.uiGroupBox3 = new UIGroupBox();
            this.btn_sabt = new UIButton();
            this.btn_exit = new UIButton();
            this.panel1 = new Panel();
            this.btn_help = new UIButton();
            this.uiGroupBox3.BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.tb_shfactor.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tb_shfactor.BorderStyle = BorderStyle.FixedSingle;
            this.tb_shfactor.Location = new Point(30, 15);
            this.tb_shfactor.Margin = new Padding(3, 4, 3, 4);
            this.tb_shfactor.Name = "tb_shfactor";
            this.tb_shfactor.Size = new Size(219, 0x15);
            this.tb_shfactor.TabIndex = 0;
            this.tb_shfactor.Tag = "label1,in";
            this.tb_shfactor.Enter += new EventHandler(this.tb_shfactor_Enter);
            this.tb_shfactor.Leave += new EventHandler(this.tb_shfactor_Leave);
            this.tb_shfactor.KeyDown += new KeyEventHandler(this.tb_shfactor_KeyDown);
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.label1.Location = new Point(0x10b, 0x12);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(0xa4, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "لطفا ش.پیگیری فاکتور را وارد كنيد:";
            this.tb_masirfile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_masirfile.BorderStyle = BorderStyle.FixedSingle;
            this.tb_masirfile.Location = new Point(100, 0x1c);
            this.tb_masirfile.Margin = new Padding(3, 4, 3, 4);
            this.tb_masirfile.Name = "tb_masirfile";
            this.tb_masirfile.RightToLeft = RightToLeft.No;
            this.tb_masirfile.Size = new Size(0x182, 0x15);
            this.tb_masirfile.TabIndex = 0;
            this.tb_masirfile.Tag = "null,in";
            this.tb_masirfile.TextAlign = HorizontalAlignment.Right;
            this.tb_masirfile.TextChanged += new EventHandler(this.tb_masirfile_TextChanged);
            this.tb_masirfile.Enter += new EventHandler(this.tb_masirfile_Enter);
            this.tb_masirfile.Leave += new EventHandler(this.tb_masirfile_Leave);
            this.tb_masirfile.KeyDown += new KeyEventHandler(this.tb_masirfile_KeyDown);
            this.btn_selectfile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_selectfile.ImageHorizontalAlignment = ImageHorizontalAlignment.Right;
            this.btn_selectfile.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_selectfile.Location = new Point(6, 20);
            this.btn_selectfile.Name = "btn_selectfile";
            this.btn_selectfile.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_selectfile.Office2007CustomColor = Color.SteelBlue;
            this.btn_selectfile.ShowFocusRectangle = false;
            this.btn_selectfile.Size = new Size(0x4e, 40);
            this.btn_selectfile.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_selectfile.TabIndex = 0;
            this.btn_selectfile.Tag = "br";
            this.btn_selectfile.Text = "انتخاب مسیر";
            this.btn_selectfile.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_selectfile.Click += new EventHandler(this.btn_selectfile_Click);
            this.uiGroupBox3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiGroupBox3.BackColor = Color.Transparent;
            this.uiGroupBox3.Controls.Add(this.tb_masirfile);
            this.uiGroupBox3.Controls.Add(this.btn_selectfile);
            this.uiGroupBox3.Location = new Point(12, 0x31);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new Size(0x1f2, 0x4d);
            this.uiGroupBox3.TabIndex = 1;
            this.uiGroupBox3.Text = "مسیر ذخیره شدن فایل";
            this.uiGroupBox3.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.uiGroupBox3.Click += new EventHandler(this.uiGroupBox3_Click);
            this.btn_sabt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_sabt.ImageHorizontalAlignment = ImageHorizontalAlignment.Right;
            this.btn_sabt.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_sabt.Location = new Point(0x1ac, 0x8d);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sabt.Office2007CustomColor = Color.SteelBlue;
            this.btn_sabt.ShowFocusRectangle = false;
            this.btn_sabt.Size = new Size(0x52, 60);
            this.btn_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_sabt.TabIndex = 2;
            this.btn_sabt.Tag = "tr";
            this.btn_sabt.Text = "ارسال فاکتور";
            this.btn_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabt.Click += new EventHandler(this.btn_sabt_Click);
            this.btn_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_exit.ImageHorizontalAlignment = ImageHorizontalAlignment.Right;
            this.btn_exit.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_exit.Location = new Point(0x170, 0x8d);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = Color.SteelBlue;
            this.btn_exit.ShowFocusRectangle = false;
            this.btn_exit.Size = new Size(60, 60);
            this.btn_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_exit.TabIndex = 7;
            this.btn_exit.Tag = "ca";
            this.btn_exit.Text = "انصراف";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            this.panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.panel1.Controls.Add(this.tb_shfactor);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(0x47, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x1b4, 0x30);
            this.panel1.TabIndex = 8;
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new Point(12, 0x8d);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 0x3f;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x206, 0xcb);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.btn_exit);
            base.Controls.Add(this.btn_sabt);
            base.Controls.Add(this.uiGroupBox3);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "sendfactor";
            this.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ارسال فاکتور";
            base.Load += new EventHandler(this.sendfactor_Load);
            base.FormClosing += new FormClosingEventHandler(this.sendfactor_FormClosing);
            base.FormClosed += new FormClosedEventHandler(this.sendfactor_FormClosed);
            base.Resize += new EventHandler(this.sendfactor_Resize);
            this.uiGroupBox3.EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
