/*
 * Imports a file chosen by the user into the local Access database and forwards its rows to SQL
 * Server. On the receive button, the chosen file is copied over dbmainfprc.mdb in the install path
 * from rpti.Getpath. The rows of prctmp2 are read through OleDb, and addkala packs each column
 * into a list that it passes to the stored procedure receivefactor_visitor_sp. prctmp2 is then
 * emptied, and run_sp.send_to_prctmprevisitor decides whether the form reports success and closes.
 * The steps run in that fixed order, and most failures are only logged, so later steps still run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using SQLListCreator;
using Microsoft.Win32;
using System.Data.Linq;

namespace CYVELIN
{
    public class receivefactor_visitor : Form
    {
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton btn_sabt;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.TextBox tb_masirfile;
        private Janus.Windows.EditControls.UIButton btn_selectfile;
        private System.Windows.Forms.OpenFileDialog opf_rec;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Disposed in Dispose; InitializeComponent never assigns it, so it stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public receivefactor_visitor()
        {
            InitializeComponent(); 
        }

        /// <summary>
        /// Builds the Jet connection string on every call and lets Fill open and close the
        /// connection itself. On any exception it logs and returns an empty table, so callers see
        /// zero rows instead of an exception.
        /// </summary>
        private DataTable getdata(string command)
        {
            try
            {
                string path = rpti.Getpath();
                string constr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + "dbmainfprc.mdb";
                OleDbConnection mycon = new OleDbConnection(constr);
                OleDbDataAdapter madp = new OleDbDataAdapter(command, mycon);
                DataTable dtb = new DataTable();
                dtb.Clear();
                madp.Fill(dtb);
                return dtb;
            }
            catch (Exception x)
            {
                run_sp.set_exception_log(this.Name, "no_sp,getdata()", extention.setlenformsg(x.Message), "");
                DataTable dtb = new DataTable();
                dtb.Clear();
                return dtb;
            }
        }
        /// <summary>
        /// Runs a statement such as a delete through the adapter; Fill executes the command text
        /// even though it returns no rows. Errors are logged and swallowed, so the caller cannot
        /// tell whether the statement took effect.
        /// </summary>
        private void setdata(string command)
        {
            try
            {
                string path = rpti.Getpath();
                string constr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + "dbmainfprc.mdb";
                OleDbConnection mycon = new OleDbConnection(constr);
                OleDbDataAdapter madp = new OleDbDataAdapter(command, mycon);
                DataTable dtb = new DataTable();
                madp.Fill(dtb);
                madp.Update(dtb);
            }
            catch (Exception x)
            {
                run_sp.set_exception_log(this.Name, "no_sp,setdata()", extention.setlenformsg(x.Message), "");
            }
        }
        private void receivefactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this); 
        }
        private void receivefactor_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this); 
            // Starts in the path box so Enter there moves straight to the receive button.
            tb_masirfile.Focus();

        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Copies the chosen file, pushes its prctmp2 rows to SQL Server, clears prctmp2 and then
        /// runs the final transfer. An empty path stops everything before any file work.
        /// </summary>
        private void btn_sabt_Click(object sender, EventArgs e)
        {
            // The trimmed text is written back so the box shows the exact path that is used.
            tb_masirfile.Text = tb_masirfile.Text.Trim();
            if (tb_masirfile.Text.Length == 0)
            {
                MessageBox.Show("لطفا ابتدا مسير دریافت فایل را مشخص كنيد");
                return;
            }
            string mc = tb_masirfile.Text.Trim();
            string pp = "";
            
            try
            {
                string path = rpti.Getpath();
                // A returned path of the literal text "null" is treated as an unset install path.
                if (path == "null")
                {
                    MessageBox.Show("مسیر نصب برنامه در ریجیستری تنظیم نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                pp = path;
            }
            catch (Exception x)
            {
                MessageBox.Show("مسیر نصب برنامه در ریجیستری تنظیم نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", extention.setlenformsg(x.Message), "");
                return;
            }
            try
            {
                // Overwrites any existing database file. A failed copy is only logged, so the
                // reading below still runs against whatever file is already there.
                File.Copy(mc, pp + "\\dbmainfprc.mdb", true);
            }
            catch (Exception x)
            {
                Exception er = x;
                run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", extention.setlenformsg(er.Message), "");
            }
            // These column names must match the ones addkala reads from each row.
            string qr = "select cod,numb,idcast,price,box from prctmp2";
            DataTable dtb = new DataTable();
            dtb.Clear();
            try
            {
                dtb = getdata(qr);
                addkala(dtb);
                // Runs after addkala returns. addkala catches its own errors, so prctmp2 is
                // emptied even when the stored procedure failed.
                setdata("delete from prctmp2");
            }
            catch (Exception x)
            {
                MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_Click()", extention.setlenformsg(x.Message), "");
            }
            // Runs whatever happened above; only its result decides between the success message
            // with closing and the error message.
            if (run_sp.send_to_prctmprevisitor())
            {
                MessageBox.Show(" دریافت اطلاعات با موفقيت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               this.Close();
            }
            else
            {
                MessageBox.Show(" خطا در دریافت و انتقال اطلاعات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            

        }

        /// <summary>
        /// Keeps one list builder per column and appends every column of a row before moving to the
        /// next row. Because of this, the position of a value is the same across all five lists and
        /// the procedure can pair them up. cod, idcast and box use the int builder, while numb and
        /// price use the money builder. An empty table still calls the procedure with empty lists.
        /// </summary>
        private void addkala(System.Data.DataTable kala)
        {
            SQLIntListCreator cod_ = new SQLIntListCreator();
            SQLMoneyListCreator numb_ = new SQLMoneyListCreator();
            SQLIntListCreator idcast_ = new SQLIntListCreator();
            SQLIntListCreator box_ = new SQLIntListCreator();
            SQLMoneyListCreator price_ = new SQLMoneyListCreator();

            foreach (DataRow dr in kala.Rows)
            {
                cod_.AddValue(dr["cod"]);
                numb_.AddValue(dr["numb"]);
                idcast_.AddValue(dr["idcast"]);
                box_.AddValue(dr["box"]);
                price_.AddValue(dr["price"]);
                             
            }
            try
            {
                using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
                {
                    conn.Open();

                    SqlCommand cmd = new SqlCommand("receivefactor_visitor_sp", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // CommandTimeout is in seconds, so this value effectively lets the procedure
                    // run without a practical limit.
                    cmd.CommandTimeout = 15000000;
                    // GetListAndReset hands over the collected list and empties the builder.
                    cmd.Parameters.AddWithValue("@cod", cod_.GetListAndReset());
                    cmd.Parameters.AddWithValue("@numb", numb_.GetListAndReset());
                    cmd.Parameters.AddWithValue("@idcast", idcast_.GetListAndReset());
                    cmd.Parameters.AddWithValue("@box", box_.GetListAndReset());
                    cmd.Parameters.AddWithValue("@price", price_.GetListAndReset());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException x)
            {
                MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "receivefactor_visitor_sp", extention.setlenformsg(x.Message), "0");
            }
            catch (Exception x)
            {
                run_sp.set_exception_log(this.Name, "no_sp,addkala()", extention.setlenformsg(x.Message), "");
            } 
        }

        private void btn_selectfile_Click(object sender, EventArgs e)
        {
            // The path is replaced only when the dialog is confirmed.
            if (opf_rec.ShowDialog() == DialogResult.OK)
                tb_masirfile.Text = opf_rec.FileName;

        }
        private void receivefactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Keeps the Enter key from being handled further before the form closes.
                e.SuppressKeyPress = true;
                this.Close();
            }
           
        }

        private void tb_masirfile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Moves to the receive button instead of closing, so a second Enter triggers the
                // import.
                this.btn_sabt.Focus();
                e.SuppressKeyPress = true;

            }
        }

        private void receivefactor_visitor_FormClosing(object sender, FormClosingEventArgs e)
        { 
            // Saves the form settings while the form still exists, before FormClosed runs.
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
            this.ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and connects every handler above. The form uses a right-to-left
        /// layout, and tab order goes from the path box to the receive button to the exit button.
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
            this.btn_exit.Location = new System.Drawing.Point(355, 102);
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
            this.btn_sabt.Location = new System.Drawing.Point(415, 102);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sabt.ShowFocusRectangle = false;
            this.btn_sabt.Size = new System.Drawing.Size(86, 60);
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
            this.uiGroupBox3.Location = new System.Drawing.Point(4, 8);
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
            this.tb_masirfile.Location = new System.Drawing.Point(105, 20);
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
            this.btn_selectfile.Location = new System.Drawing.Point(22, 20);
            this.btn_selectfile.Name = "btn_selectfile";
            this.btn_selectfile.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_selectfile.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_selectfile.ShowFocusRectangle = false;
            this.btn_selectfile.Size = new System.Drawing.Size(77, 40);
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
            this.btn_help.Location = new System.Drawing.Point(4, 102);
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
            // receivefactor_visitor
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
            this.Name = "receivefactor_visitor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دریافت اطلاعات از فایل";
            this.Load += new System.EventHandler(this.receivefactor_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.receivefactor_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.receivefactor_visitor_FormClosing);
            this.Resize += new System.EventHandler(this.receivefactor_visitor_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.receivefactor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
