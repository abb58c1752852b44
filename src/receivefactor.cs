/*
 * Imports rows of a chosen Access database file into SQL Server. When the user confirms, the
 * chosen file is copied over dbmainfprc.mdb in the path from rpti.Getpath(), and its mainfprc rows
 * are read through getdata. addkala then packs each column into its own list builder and passes
 * all of them in one call to the stored procedure receivefactor_sp. Afterwards setdata empties the
 * table in the copied file. getdata and setdata build the same Jet OLE DB connection string, and
 * failures in these steps are logged through run_sp.set_exception_log rather than thrown to the
 * caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Data.SqlClient;

using CYVELIN.myclass;

namespace CYVELIN
{
    public class receivefactor : System.Windows.Forms.Form
    {
        Janus.Windows.EditControls.UIButton btn_exit;
        Janus.Windows.EditControls.UIButton btn_sabt;
        Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        /// <summary>
        /// Holds the source file path that btn_sabt_Click trims and copies, filled either by typing
        /// or by btn_selectfile_Click.
        /// </summary>
        TextBox tb_masirfile;
        Janus.Windows.EditControls.UIButton btn_selectfile;
        OpenFileDialog opf_rec;
        Janus.Windows.EditControls.UIButton btn_help;
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates the controls and subscribes every event handler below, so it
        /// must run before any of them can fire.
        /// </summary>
        public receivefactor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the query against the Access file and returns the filled table; on any failure it
        /// logs the error and returns an empty table, so callers see zero rows instead of an
        /// exception.
        /// </summary>
        System.Data.DataTable getdata(string command)
        {
            try
            {
                String dbPath = rpti.Getpath();
                String connectionString;

                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbPath + "dbmainfprc.mdb";

                OleDbConnection myConnection = new OleDbConnection(connectionString);
                OleDbDataAdapter myCommand = new OleDbDataAdapter(command, myConnection);
                DataTable tbl = new DataTable();
                tbl.Clear();
                myCommand.Fill(tbl);

                return tbl;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,getdata()", extention.setlenformsg(ex.Message), "");
                DataTable tbl = new DataTable();
                tbl.Clear();
                return tbl;
            }
        }

        /// <summary>
        /// The command text is executed by Fill, so a statement such as a delete takes effect
        /// there; Update then has no changed rows to send. Errors are logged and never reach the
        /// caller.
        /// </summary>
        void setdata(string command)
        {
            try
            {
                String dbPath = rpti.Getpath();
                String connectionString;

                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbPath + "dbmainfprc.mdb";

                OleDbConnection myConnection = new OleDbConnection(connectionString);
                OleDbDataAdapter myCommand = new OleDbDataAdapter(command, myConnection);
                DataTable tbl = new DataTable();
                myCommand.Fill(tbl);
                myCommand.Update(tbl);
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,setdata()", extention.setlenformsg(ex.Message), "");
            }
        }

        void receivefactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        void receivefactor_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            tb_masirfile.Focus();
        }

        void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        void btn_sabt_Click(object sender, EventArgs e)
        {
            // The trimmed text is written back to the box so a path of only spaces counts as empty
            // in the check below.
            tb_masirfile.Text = tb_masirfile.Text.Trim();

            if (tb_masirfile.Text.Length == 0)
            {
                MessageBox.Show("لطفا ابتدا مسير دریافت فایل را مشخص كنيد");
                return;
            }

            string s_mavared_file = tb_masirfile.Text.Trim();

            string installpath = "";
            try
            {
                installpath = rpti.Getpath();
                // A returned literal string "null" is treated as an unset install path, the same
                // as an exception from the lookup.
                if (installpath == "null")
                {
                    MessageBox.Show("مسیر نصب برنامه در ریجیستری تنظیم نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("مسیر نصب برنامه در ریجیستری تنظیم نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", extention.setlenformsg(ex.Message), "");
                return;
            }
            try
            {
                // The third argument true lets the copy overwrite an existing database file at the
                // install path. A failed copy is only logged, and the steps below still run.
                File.Copy(s_mavared_file, installpath + "\\dbmainfprc.mdb", true);
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", extention.setlenformsg(ex.Message), "");
            }

            // These column names must match the ones addkala reads from each row; if the query
            // fails, getdata returns an empty table and addkala sends empty lists.
            string command = "select cod,numb,stut,box,price,pric,ptk,per_ma,per_av,nam,dat from mainfprc";

            DataTable tbl = new DataTable();
            tbl.Clear();
            try
            {
                tbl = getdata(command);
                addkala(tbl);

                MessageBox.Show(" دریافت اطلاعات با موفقيت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                
                // Empty فايل
                setdata("delete from mainfprc");
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", extention.setlenformsg(ex.Message), "");
            }

        }

        /// <summary>
        /// Builds one list per column in row order, so the nth entry of every list belongs to the
        /// same source row; for example, two rows give each of the eleven builders two values. cod,
        /// stut and box use the int builder, nam the nvarchar one, dat the datetime one and the
        /// rest the money one.
        /// </summary>
        void addkala(DataTable kala)
        {
            SQLListCreator.SQLIntListCreator cod = new SQLListCreator.SQLIntListCreator();
            SQLListCreator.SQLMoneyListCreator numb = new SQLListCreator.SQLMoneyListCreator();
            SQLListCreator.SQLIntListCreator stut = new SQLListCreator.SQLIntListCreator();
            SQLListCreator.SQLIntListCreator box = new SQLListCreator.SQLIntListCreator();
            SQLListCreator.SQLMoneyListCreator price = new SQLListCreator.SQLMoneyListCreator();
            SQLListCreator.SQLMoneyListCreator pric = new SQLListCreator.SQLMoneyListCreator();
            SQLListCreator.SQLMoneyListCreator ptk = new SQLListCreator.SQLMoneyListCreator();
            SQLListCreator.SQLMoneyListCreator per_ma = new SQLListCreator.SQLMoneyListCreator();
            SQLListCreator.SQLMoneyListCreator per_av = new SQLListCreator.SQLMoneyListCreator();
            SQLListCreator.SQLNvarcharListCreator nam = new SQLListCreator.SQLNvarcharListCreator();
            SQLListCreator.SQLDatetimeListCreator dat = new SQLListCreator.SQLDatetimeListCreator();

            foreach (DataRow saved in kala.Rows)
            {
                cod.AddValue(saved["cod"]);
                numb.AddValue(saved["numb"]);
                stut.AddValue(saved["stut"]);
                box.AddValue(saved["box"]);
                price.AddValue(saved["price"]);
                pric.AddValue(saved["pric"]);
                ptk.AddValue(saved["ptk"]);
                per_ma.AddValue(saved["per_ma"]);
                per_av.AddValue(saved["per_av"]);
                nam.AddValue(saved["nam"]);
                dat.AddValue(saved["dat"]);
            }

            try
            {

                // The SQL Server connection string comes from mainclass.ConString(); the using
                // block closes the connection even if the procedure call throws.
                using (SqlConnection connection = new SqlConnection(mainclass.ConString()))
                {
                    connection.Open();
                    SqlCommand command = new SqlCommand("receivefactor_sp", connection);
                    command.CommandType = CommandType.StoredProcedure;
                    // CommandTimeout is in seconds, so 10000 allows the procedure to run for close
                    // to three hours before the call is abandoned.
                    command.CommandTimeout = 10000;

                    // AddWithValue derives each parameter's SQL type from the .NET type of the
                    // value that GetListAndReset returns.
                    command.Parameters.AddWithValue("@cod", cod.GetListAndReset());
                    command.Parameters.AddWithValue("@numb", numb.GetListAndReset());
                    command.Parameters.AddWithValue("@stut", stut.GetListAndReset());
                    command.Parameters.AddWithValue("@box", box.GetListAndReset());
                    command.Parameters.AddWithValue("@price", price.GetListAndReset());
                    command.Parameters.AddWithValue("@pric", pric.GetListAndReset());
                    command.Parameters.AddWithValue("@ptk", ptk.GetListAndReset());
                    command.Parameters.AddWithValue("@per_ma", per_ma.GetListAndReset());
                    command.Parameters.AddWithValue("@per_av", per_av.GetListAndReset());
                    command.Parameters.AddWithValue("@nam", nam.GetListAndReset());
                    command.Parameters.AddWithValue("@dat", dat.GetListAndReset());

                    command.ExecuteNonQuery();

                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "receivefactor_sp", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,addkala()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// The text box takes whatever FileName holds once the dialog closes, without checking the
        /// dialog's result.
        /// </summary>
        void btn_selectfile_Click(object sender, EventArgs e)
        {
            opf_rec.ShowDialog();
            tb_masirfile.Text = opf_rec.FileName;
        }

        void receivefactor_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter pressed while the form itself handles the key closes it; SuppressKeyPress
            // stops the key from being passed on.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                Close();
            }
        }

        void tb_masirfile_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the path box moves focus to the import button instead of inserting the key
            // into the text.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                btn_sabt.Focus();
            }
        }

        /// <summary>
        /// Runs before FormClosed, so save_form_setting is called before frm_close in the closing
        /// sequence.
        /// </summary>
        void receivefactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        void tb_masirfile_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        void tb_masirfile_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void receivefactor_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never assigns components, so it stays null here and only the
                // base class disposes the child controls.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the buttons, group box, path text box and file dialog, sets a right-to-left
        /// layout and subscribes the click, key, focus, load, close and resize handlers. Layout is
        /// suspended while properties are set and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_sabt = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_masirfile = new System.Windows.Forms.TextBox();
            this.btn_selectfile = new Janus.Windows.EditControls.UIButton();
            this.opf_rec = new System.Windows.Forms.OpenFileDialog();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_exit.Location = new System.Drawing.Point(357, 105);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.ShowFocusRectangle = false;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Tag = "ca";
            this.btn_exit.Text = "انصراف";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_sabt
            // 
            this.btn_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btn_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_sabt.Location = new System.Drawing.Point(417, 105);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sabt.ShowFocusRectangle = false;
            this.btn_sabt.Size = new System.Drawing.Size(84, 60);
            this.btn_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_sabt.TabIndex = 1;
            this.btn_sabt.Tag = "sa";
            this.btn_sabt.Text = "دریافت فایل";
            this.btn_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabt.Click += new System.EventHandler(this.btn_sabt_Click);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox3.Controls.Add(this.tb_masirfile);
            this.uiGroupBox3.Controls.Add(this.btn_selectfile);
            this.uiGroupBox3.Location = new System.Drawing.Point(4, 12);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(498, 84);
            this.uiGroupBox3.TabIndex = 0;
            this.uiGroupBox3.Text = "مسیر دریافت فایل";
            this.uiGroupBox3.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // tb_masirfile
            // 
            this.tb_masirfile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_masirfile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_masirfile.Location = new System.Drawing.Point(106, 21);
            this.tb_masirfile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_masirfile.Name = "tb_masirfile";
            this.tb_masirfile.Size = new System.Drawing.Size(386, 21);
            this.tb_masirfile.TabIndex = 0;
            this.tb_masirfile.Tag = "null,in";
            this.tb_masirfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_masirfile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_masirfile_KeyDown);
            this.tb_masirfile.Leave += new System.EventHandler(this.tb_masirfile_Leave);
            this.tb_masirfile.Enter += new System.EventHandler(this.tb_masirfile_Enter);
            // 
            // btn_selectfile
            // 
            this.btn_selectfile.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btn_selectfile.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_selectfile.Location = new System.Drawing.Point(19, 21);
            this.btn_selectfile.Name = "btn_selectfile";
            this.btn_selectfile.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_selectfile.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_selectfile.ShowFocusRectangle = false;
            this.btn_selectfile.Size = new System.Drawing.Size(81, 40);
            this.btn_selectfile.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_selectfile.TabIndex = 1;
            this.btn_selectfile.Tag = "br";
            this.btn_selectfile.Text = "انتخاب مسیر";
            this.btn_selectfile.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_selectfile.Click += new System.EventHandler(this.btn_selectfile_Click);
            // 
            // opf_rec
            // 
            this.opf_rec.FileName = "openFileDialog1";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(4, 105);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // receivefactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(507, 174);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_sabt);
            this.Controls.Add(this.uiGroupBox3);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "receivefactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دریافت اطلاعات از فایل";
            this.Load += new System.EventHandler(this.receivefactor_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.receivefactor_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.receivefactor_FormClosing);
            this.Resize += new System.EventHandler(this.receivefactor_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.receivefactor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
