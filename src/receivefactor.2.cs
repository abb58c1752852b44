/*
 * Lets the user pick a database file, copies it over dbmainfprc.mdb in the folder returned by
 * rpti.Getpath, reads the rows of its mainfprc table through Jet OLE DB, and sends them column by
 * column to the SQL Server stored procedure receivefactor_sp. The click handler of btn_sabt drives
 * the whole sequence: copy, getdata, addkala, then setdata to empty mainfprc. getdata and setdata
 * each build their own Jet connection string from the same install path, so the copy has to come
 * before the read. Most failures are written through run_sp.set_exception_log rather than thrown
 * back to the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Data.SqlClient;
using SQLListCreator;

namespace CYVELIN
{
    public class receivefactor : Form
    {
        #region fields
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton btn_sabt;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        /// <summary>
        /// Holds the source file path, either typed or filled by btn_selectfile_Click;
        /// btn_sabt_Click trims it before use.
        /// </summary>
        private System.Windows.Forms.TextBox tb_masirfile;
        private Janus.Windows.EditControls.UIButton btn_selectfile;
        private System.Windows.Forms.OpenFileDialog opf_rec;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Stays null unless something assigns it; Dispose checks for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion fields

        #region constructors
        public receivefactor()
        {
            InitializeComponent();
        }
        #endregion constructors

        #region methods
        /// <summary>
        /// Runs a query against dbmainfprc.mdb under rpti.Getpath() and returns the rows; the
        /// adapter opens and closes the connection itself during Fill. On any failure it logs and
        /// returns an empty table, so callers see zero rows instead of an exception.
        /// </summary>
        DataTable getdata(string command)
        {
            try
            {
                string st = "";
                st = rpti.Getpath();

                string cs = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                            "Data Source=" +st +"dbmainfprc.mdb";

                OleDbConnection con = new OleDbConnection(cs);
                OleDbDataAdapter da = new OleDbDataAdapter(command, con);

                DataTable table = new DataTable();
                table.Clear();
                da.Fill(table);
                return table;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,getdata()", ex.Message.setlenformsg(), "");
                DataTable table = new DataTable();
                table.Clear();
                return table;
            }
        }
        /// <summary>
        /// Runs a command that returns no rows, such as a delete: Fill executes the command text,
        /// and Update then finds no changed rows to write. Failures are only logged and never reach
        /// the caller.
        /// </summary>
        void setdata(string command)
        {
            try
            {
                string st = "";
                st = rpti.Getpath();

                string cs = "Provider=Microsoft.Jet.OLEDB.4.0;" +
               "data source=" + st + "dbmainfprc.mdb";

                OleDbConnection con = new OleDbConnection(cs);

                OleDbDataAdapter da = new OleDbDataAdapter(command, con);

                DataTable table = new DataTable();

                da.Fill(table);
                da.Update(table);
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,setdata()", ex.Message.setlenformsg(), "");
            }
        }
        #endregion methods

        #region events
        private void receivefactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
        /// <summary>
        /// After the shared frm_load setup, focus starts in the path box.
        /// </summary>
        private void receivefactor_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            tb_masirfile.Focus();
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btn_sabt_Click(object sender, EventArgs e)
        {
            // Writes the trimmed path back into the box, so the user sees exactly the path that is
            // used.
            tb_masirfile.Text = tb_masirfile.Text.Trim();

            if (tb_masirfile.Text.Length == 0)
            {
                MessageBox.Show("لطفا ابتدا مسير دریافت فایل را مشخص كنيد");
            }
            else
            {
                string path = tb_masirfile.Text.Trim();
                string masir = "";
                try
                {
                    try
                    {
                        string tempmasir = rpti.Getpath();
                        masir = tempmasir;
                        // Getpath reports an unset install path as the literal string "null", not
                        // as a null reference. Both that case and an exception from Getpath stop
                        // the handler before anything is copied.
                        if (tempmasir == "null")
                        {
                            MessageBox.Show("مسیر نصب برنامه در ریجیستری تنظیم نشده است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("مسیر نصب برنامه در ریجیستری تنظیم نشده است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", ex.Message.setlenformsg(), "");
                        return;
                    }
                    // Overwrites any existing dbmainfprc.mdb in the install folder with the chosen
                    // file, because getdata always reads that fixed name.
                    File.Copy(@path, masir + "\\dbmainfprc.mdb", true);
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", ex.Message.setlenformsg(), "");
                }

                // These column names must match the names addkala indexes. A name missing from
                // this list makes row[...] throw inside addkala's loop, which sits outside its
                // try, so the catch below shows and logs it.
                string read = "select cod,numb,stut,box,price,pric,ptk,per_ma,per_av,nam,dat from mainfprc";

                DataTable table = new DataTable();
                table.Clear();

                try
                {
                    table = getdata(read);

                    addkala(table);

                    MessageBox.Show(" دریافت اطلاعات با موفقيت انجام شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Clears mainfprc in the local copy, but only after addkala has returned.
                    setdata("delete from mainfprc");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", ex.Message.setlenformsg(), "");
                }  
            }
        }
        /// <summary>
        /// Turns the table into one list per column and calls receivefactor_sp once with all of
        /// them. Each row adds exactly one value to each creator, so position n in every list
        /// belongs to row n. For example, 3 rows give 11 lists of 3 values each. An empty table
        /// still calls the procedure, with nothing added to any creator.
        /// </summary>
        void addkala(DataTable kala)
        {
            SQLIntListCreator cod = new SQLIntListCreator();
            SQLMoneyListCreator numb = new SQLMoneyListCreator();
            SQLIntListCreator stut = new SQLIntListCreator();
            SQLIntListCreator box = new SQLIntListCreator();
            SQLMoneyListCreator price = new SQLMoneyListCreator();
            SQLMoneyListCreator pric = new SQLMoneyListCreator();
            SQLMoneyListCreator ptk = new SQLMoneyListCreator();
            SQLMoneyListCreator per_ma = new SQLMoneyListCreator();
            SQLMoneyListCreator per_av = new SQLMoneyListCreator();
            SQLNvarcharListCreator nam = new SQLNvarcharListCreator();
            SQLDatetimeListCreator dat = new SQLDatetimeListCreator();
            foreach (DataRow row in kala.Rows)
            {
                cod.AddValue(row["cod"]);
                numb.AddValue(row["numb"]);
                stut.AddValue(row["stut"]);
                box.AddValue(row["box"]);
                price.AddValue(row["price"]);
                pric.AddValue(row["pric"]);
                ptk.AddValue(row["ptk"]);
                per_ma.AddValue(row["per_ma"]);
                per_av.AddValue(row["per_av"]);
                ((SQLListCreator.SQLListCreator)nam).AddValue(row["nam"]);
                dat.AddValue(row["dat"]);
            }
            try
            {
                using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("receivefactor_sp", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // CommandTimeout is in seconds, so 10000 allows about 2.8 hours for the
                    // procedure to run.
                    cmd.CommandTimeout = 10000;
                    // Each parameter gets the accumulated result of its creator, and these
                    // parameter names must match those of receivefactor_sp.
                    cmd.Parameters.AddWithValue("@cod", cod.GetListAndReset());
                    cmd.Parameters.AddWithValue("@numb", numb.GetListAndReset());
                    cmd.Parameters.AddWithValue("@stut", stut.GetListAndReset());
                    cmd.Parameters.AddWithValue("@box", box.GetListAndReset());
                    cmd.Parameters.AddWithValue("@price", price.GetListAndReset());
                    cmd.Parameters.AddWithValue("@pric", pric.GetListAndReset());
                    cmd.Parameters.AddWithValue("@ptk", ptk.GetListAndReset());
                    cmd.Parameters.AddWithValue("@per_ma", per_ma.GetListAndReset());
                    cmd.Parameters.AddWithValue("@per_av", per_av.GetListAndReset());
                    cmd.Parameters.AddWithValue("@nam", nam.GetListAndReset());
                    cmd.Parameters.AddWithValue("@dat", dat.GetListAndReset());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "receivefactor_sp", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,addkala()", ex.Message.setlenformsg(), "");
            }
        }
        /// <summary>
        /// Copies the chosen file's full path into the box only when the dialog returns OK; Cancel
        /// leaves the box unchanged.
        /// </summary>
        private void btn_selectfile_Click(object sender, EventArgs e)
        {
            if (opf_rec.ShowDialog() == DialogResult.OK)
                tb_masirfile.Text = opf_rec.FileName;
        }
        /// <summary>
        /// Return closes the form whenever the form itself receives the key event.
        /// </summary>
        private void receivefactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.Close();
        }
        /// <summary>
        /// Return in the path box moves focus to the receive button; it does not start the import.
        /// </summary>
        private void tb_masirfile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_sabt.Focus();
        }
        /// <summary>
        /// Form settings are saved while closing, before FormClosed runs frm_close.
        /// </summary>
        private void receivefactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }
        private void tb_masirfile_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }
        private void tb_masirfile_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        private void receivefactor_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        #endregion events

        #region designer
        /// <summary>
        /// Disposes the designer container when present, then lets the base Form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, sets their layout and text, and wires every handler above. Layout
        /// of the group box and the form is suspended while this runs and resumed at the end, so
        /// positions are applied once.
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
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_exit.Location = new System.Drawing.Point(357, 105);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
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
            this.btn_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_sabt.Location = new System.Drawing.Point(417, 105);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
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
            this.tb_masirfile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btn_selectfile.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_selectfile.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_selectfile.Location = new System.Drawing.Point(19, 21);
            this.btn_selectfile.Name = "btn_selectfile";
            this.btn_selectfile.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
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
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(4, 105);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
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
        #endregion designer
    }
}
