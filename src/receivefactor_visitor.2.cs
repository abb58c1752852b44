/*
 * A form that imports data from an Access file the user chooses. btn_sabt_Click first copies that
 * file over dbmainfprc.mdb in the folder returned by rpti.Getpath(). It then reads table prctmp2
 * from the local copy through getdata and hands the rows to addkala, which sends them to SQL
 * Server as list parameters of receivefactor_visitor_sp. Next it empties prctmp2 through setdata
 * and calls run_sp.send_to_prctmprevisitor, whose result decides the final message. Failures at
 * each stage are logged through run_sp.set_exception_log.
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
    using System.Windows.Forms;

    public class receivefactor_visitor : Form
    {
        private UIButton btn_exit;
        private UIButton btn_sabt;
        private UIGroupBox uiGroupBox3;
        /// <summary>
        /// Holds the path of the source file. btn_selectfile_Click fills it and btn_sabt_Click
        /// reads it after trimming.
        /// </summary>
        private TextBox tb_masirfile;
        private UIButton btn_selectfile;
        private OpenFileDialog opf_rec;
        private UIButton btn_help;
        /// <summary>
        /// Stays null unless something adds components, and Dispose only disposes it when it is
        /// non-null.
        /// </summary>
        private IContainer components = null;

        public receivefactor_visitor()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds a Jet OLE DB connection string by appending dbmainfprc.mdb directly to the
        /// Getpath() result, with no separator added. It runs command through a data adapter, and
        /// Fill opens and closes the connection itself. On any exception it logs the error and
        /// returns an empty table, so a caller sees a failed query the same way as a query with no
        /// rows.
        /// </summary>
        private DataTable getdata(string command)
        {
            DataTable table;
            string fileString;
            try
            {
                fileString = rpti.Getpath();
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileString + "dbmainfprc.mdb";
                OleDbConnection selectConnection = new OleDbConnection(connectionString);
                OleDbDataAdapter adapter = new OleDbDataAdapter(command, selectConnection);
                table = new DataTable();
                table.Clear();
                adapter.Fill(table);
                return table;
            }
            catch (Exception exception)
            {
                run_sp.set_exception_log(base.Name, "no_sp,getdata()", exception.Message.setlenformsg(), "");
                table = new DataTable();
                table.Clear();
                return table;
            }
        }

        /// <summary>
        /// Runs a non-query statement through the adapter's select command: Fill executes the text,
        /// and a DELETE returns no result set. The following Update has no changed rows in the
        /// empty table, so it sends nothing. Errors are logged and not rethrown.
        /// </summary>
        private void setdata(string command)
        {
            try
            {
                string fileString = rpti.Getpath();
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileString + "dbmainfprc.mdb";
                OleDbConnection selectConnection = new OleDbConnection(connectionString);
                OleDbDataAdapter adapter = new OleDbDataAdapter(command, selectConnection);
                DataTable table = new DataTable();
                adapter.Fill(table);
                adapter.Update(table);
            }
            catch (Exception exception)
            {
                run_sp.set_exception_log(base.Name, "no_sp,setdata()", exception.Message.setlenformsg(), "");
            }
        }

        private void receivefactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void receivefactor_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            this.tb_masirfile.Focus();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The steps run in a fixed order: copy the file, read prctmp2, push the rows to SQL
        /// Server, clear prctmp2, then transfer. A blank path stops at the first message and
        /// nothing runs.
        /// </summary>
        private void btn_sabt_Click(object sender, EventArgs e)
        {
            this.tb_masirfile.Text = this.tb_masirfile.Text.Trim();
            if (this.tb_masirfile.Text.Length == 0)
            {
                MessageBox.Show("لطفا ابتدا مسير دریافت فایل را مشخص كنيد");
            }
            else
            {
                string sourceFileName = this.tb_masirfile.Text.Trim();
                string destFileName = "";
                try
                {
                    string returnStr;
                    try
                    {
                        // Getpath() may return the literal text "null", which is treated as an
                        // unset install path. An exception from Getpath() is treated the same way,
                        // and both cases leave the handler before any copy is made.
                        returnStr = rpti.Getpath();
                        destFileName = returnStr;
                        if (returnStr == "null")
                        {
                            MessageBox.Show("مسیر نصب برنامه در ریجیستری تنظیم نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show("مسیر نصب برنامه در ریجیستری تنظیم نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(base.Name, "no_sp,btn_sabt_Click()", exception.Message.setlenformsg(), "");
                        return;
                    }
                    // The third argument overwrites an existing dbmainfprc.mdb. If the copy
                    // throws, the error is only logged, and reading continues from whatever local
                    // file is already there.
                    File.Copy(sourceFileName, destFileName + @"\dbmainfprc.mdb", true);
                }
                catch (Exception exception2)
                {
                    run_sp.set_exception_log(base.Name, "no_sp,btn_sabt_Click()", exception2.Message.setlenformsg(), "");
                }
                string command = "select cod,numb,idcast,price,box from prctmp2";
                DataTable kala = new DataTable();
                kala.Clear();
                try
                {
                    kala = this.getdata(command);
                    this.addkala(kala);
                    // Clears prctmp2 only after addkala returns. addkala handles its own
                    // exceptions, so the delete also runs when the SQL call failed.
                    this.setdata("delete from prctmp2");
                }
                catch (Exception exception3)
                {
                    MessageBox.Show(exception3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(base.Name, "no_sp,btn_sabt_Click()", exception3.Message.setlenformsg(), "");
                }
                // Runs even when the earlier import steps failed. Only this call's boolean result
                // decides between the success message with close and the error message.
                if (run_sp.send_to_prctmprevisitor())
                {
                    MessageBox.Show(" دریافت اطلاعات با موفقيت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    base.Close();
                }
                else
                {
                    MessageBox.Show(" خطا در دریافت و انتقال اطلاعات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
        }

        /// <summary>
        /// Builds five parallel list values, one per column, by adding each row's fields in row
        /// order. Item n of every list therefore comes from the same row. cod, idcast and box go
        /// through the int creator, while numb and price use the money creator.
        /// </summary>
        private void addkala(DataTable kala)
        {
            SQLListCreator.SQLIntListCreator creator = new SQLListCreator.SQLIntListCreator();
            SQLListCreator.SQLMoneyListCreator creator2 = new SQLListCreator.SQLMoneyListCreator();
            SQLListCreator.SQLIntListCreator creator3 = new SQLListCreator.SQLIntListCreator();
            SQLListCreator.SQLIntListCreator creator4 = new SQLListCreator.SQLIntListCreator();
            SQLListCreator.SQLMoneyListCreator creator5 = new SQLListCreator.SQLMoneyListCreator();
            foreach (DataRow row in kala.Rows)
            {
                creator.AddValue(row["cod"]);
                creator2.AddValue(row["numb"]);
                creator3.AddValue(row["idcast"]);
                creator4.AddValue(row["box"]);
                creator5.AddValue(row["price"]);
            }
            try
            {
                using (SqlConnection connection = new SqlConnection(mainclass.ConString()))
                {
                    connection.Open();
                    // CommandTimeout is in seconds, so 0xe4e1c0 is 15,000,000 seconds. With an
                    // empty table the procedure is still called, using whatever the creators
                    // return when no values were added.
                    SqlCommand command = new SqlCommand("receivefactor_visitor_sp", connection) {
                        CommandType = CommandType.StoredProcedure,
                        CommandTimeout = 0xe4e1c0
                    };
                    command.Parameters.AddWithValue("@cod", creator.GetListAndReset());
                    command.Parameters.AddWithValue("@numb", creator2.GetListAndReset());
                    command.Parameters.AddWithValue("@idcast", creator3.GetListAndReset());
                    command.Parameters.AddWithValue("@box", creator4.GetListAndReset());
                    command.Parameters.AddWithValue("@price", creator5.GetListAndReset());
                    command.ExecuteNonQuery();
                }
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(base.Name, "receivefactor_visitor_sp", exception.Message.setlenformsg(), "0");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(base.Name, "no_sp,addkala()", exception2.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// The dialog's result is not checked. After a cancel, the text box receives the FileName
        /// the dialog already held, which starts as "openFileDialog1".
        /// </summary>
        private void btn_selectfile_Click(object sender, EventArgs e)
        {
            this.opf_rec.ShowDialog();
            this.tb_masirfile.Text = this.opf_rec.FileName;
        }

        private void receivefactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Enter in the path box moves focus to btn_sabt instead of starting the import.
        /// </summary>
        private void tb_masirfile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_sabt.Focus();
            }
        }

        /// <summary>
        /// Saves form settings while closing. FormClosed then calls frm_close, so the save runs
        /// first.
        /// </summary>
        private void receivefactor_visitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_masirfile_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_masirfile_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void receivefactor_visitor_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls with a right-to-left Tahoma layout and wires every
        /// event handler used above. The group box is bracketed by BeginInit and EndInit, and
        /// layout is suspended until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_exit = new UIButton();
            this.btn_sabt = new UIButton();
            this.uiGroupBox3 = new UIGroupBox();
            this.tb_masirfile = new TextBox();
            this.btn_selectfile = new UIButton();
            this.opf_rec = new OpenFileDialog();
            this.btn_help = new UIButton();
            this.uiGroupBox3.BeginInit();
            this.uiGroupBox3.SuspendLayout();
            base.SuspendLayout();
            this.btn_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_exit.Location = new Point(0x163, 0x66);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = Color.SteelBlue;
            this.btn_exit.ShowFocusRectangle = false;
            this.btn_exit.Size = new Size(60, 60);
            this.btn_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Tag = "ca";
            this.btn_exit.Text = "انصراف";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            this.btn_sabt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_sabt.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_sabt.Location = new Point(0x19f, 0x66);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sabt.Office2007CustomColor = Color.SteelBlue;
            this.btn_sabt.ShowFocusRectangle = false;
            this.btn_sabt.Size = new Size(0x56, 60);
            this.btn_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_sabt.TabIndex = 1;
            this.btn_sabt.Tag = "sa";
            this.btn_sabt.Text = "دریافت فایل";
            this.btn_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_sabt.Click += new EventHandler(this.btn_sabt_Click);
            this.uiGroupBox3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiGroupBox3.BackColor = Color.Transparent;
            this.uiGroupBox3.Controls.Add(this.tb_masirfile);
            this.uiGroupBox3.Controls.Add(this.btn_selectfile);
            this.uiGroupBox3.Location = new Point(4, 8);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new Size(0x1f2, 0x54);
            this.uiGroupBox3.TabIndex = 0;
            this.uiGroupBox3.Text = "مسیر دریافت فایل";
            this.uiGroupBox3.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.tb_masirfile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tb_masirfile.BorderStyle = BorderStyle.FixedSingle;
            this.tb_masirfile.Location = new Point(0x69, 20);
            this.tb_masirfile.Margin = new Padding(3, 4, 3, 4);
            this.tb_masirfile.Name = "tb_masirfile";
            this.tb_masirfile.Size = new Size(0x182, 0x15);
            this.tb_masirfile.TabIndex = 0;
            this.tb_masirfile.Tag = "null,in";
            this.tb_masirfile.TextAlign = HorizontalAlignment.Right;
            this.tb_masirfile.KeyDown += new KeyEventHandler(this.tb_masirfile_KeyDown);
            this.tb_masirfile.Leave += new EventHandler(this.tb_masirfile_Leave);
            this.tb_masirfile.Enter += new EventHandler(this.tb_masirfile_Enter);
            this.btn_selectfile.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_selectfile.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_selectfile.Location = new Point(0x16, 20);
            this.btn_selectfile.Name = "btn_selectfile";
            this.btn_selectfile.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_selectfile.Office2007CustomColor = Color.SteelBlue;
            this.btn_selectfile.ShowFocusRectangle = false;
            this.btn_selectfile.Size = new Size(0x4d, 40);
            this.btn_selectfile.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_selectfile.TabIndex = 1;
            this.btn_selectfile.Tag = "br";
            this.btn_selectfile.Text = "انتخاب مسیر";
            this.btn_selectfile.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_selectfile.Click += new EventHandler(this.btn_selectfile_Click);
            this.opf_rec.FileName = "openFileDialog1";
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new Point(4, 0x66);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 0x3f;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x1fb, 0xae);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.btn_exit);
            base.Controls.Add(this.btn_sabt);
            base.Controls.Add(this.uiGroupBox3);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "receivefactor_visitor";
            this.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "دریافت اطلاعات از فایل";
            base.Load += new EventHandler(this.receivefactor_Load);
            base.FormClosed += new FormClosedEventHandler(this.receivefactor_FormClosed);
            base.FormClosing += new FormClosingEventHandler(this.receivefactor_visitor_FormClosing);
            base.Resize += new EventHandler(this.receivefactor_visitor_Resize);
            base.KeyDown += new KeyEventHandler(this.receivefactor_KeyDown);
            this.uiGroupBox3.EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
