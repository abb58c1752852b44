/*
 * Shows a small dialog that takes one date and, on confirmation, runs the add_chprc_tovisit_sp
 * stored procedure for the id passed to the constructor. On load the date box is filled from
 * mainclass.ShamsiDateNow. The save button checks it with main.isdatep, converts it with
 * mainclass.ToSmalMiladiDate and sends it with the id. Load, closing and close hand the form to
 * myclass.s, and the focus handlers pass each control to myclass.s.enter and leave.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX.Export;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;

namespace CYVELIN
{
    public class add_chprice_visit : System.Windows.Forms.Form
    {
        private int id;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        public System.Windows.Forms.TextBox tb_dat;
        private System.ComponentModel.IContainer components = null;

        public add_chprice_visit(int ID)
        {
            this.id = ID;
            InitializeComponent();
        }

        private void copyfactor_Load(object sender, System.EventArgs e)
        {
            myclass.s.frm_load(this);
            // KeyPreview lets the form's KeyDown handler see keys before the focused control does.
            this.KeyPreview = true;
            rpti.userset();

            // Filled after the shared load and user setup, so the box starts with the
            // ShamsiDateNow value rather than empty.
            tb_dat.Text = mainclass.ShamsiDateNow();
        }

        private void copyfactor_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void copyfactor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void bt_enseraf_Click(object sender, System.EventArgs e)
        {
            base.Close();
        }

        private void dg_castcopy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void dg_castcopy_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void bt_sabt_Click(object sender, System.EventArgs e)
        {
            // Returns before any connection is created when main.isdatep rejects the text, so a
            // blank or malformed date never reaches the database; conversion happens only after
            // the check passes.
            string mdate = this.tb_dat.Text;
            if (!main.isdatep(mdate))
            {
                MessageBox.Show("لطغا تاریخ را اصلاح کنید");
                return;
            }

            mdate = mainclass.ToSmalMiladiDate(mdate);

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand com = new SqlCommand();
            try
            {
                
                com.Connection = conn;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "add_chprc_tovisit_sp";
                // CommandTimeout is in seconds, so 15000 lets the procedure run a little over four
                // hours before the call gives up.
                com.CommandTimeout = 15000;

                com.Parameters.AddWithValue("@dat", mdate);
                com.Parameters.AddWithValue("@idlist", id);

                conn.Open();

                com.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                // Errors are only shown; the finally block closes the connection on every path,
                // including when Open itself throws.
                MessageBox.Show(ex.Message.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                conn.Close();
            }

            MessageBox.Show("اضافه شد");
            // Clearing and refocusing the box readies the dialog for another entry with the same
            // id.
            tb_dat.Text = "";
            tb_dat.Focus();

        }

        private void copyfactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void cchar_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_shfactor_copyf_Enter(object sender, EventArgs e)
        {
           myclass.s.enter(sender);
        }

        private void tb_shfactor_copyf_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cchar_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, System.EventArgs e)
        {
            helpsaba.show(this);
        }

        private void copyfactor_Resize(object sender, System.EventArgs e)
        {
            this.ResumeLayout();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization; the base form then releases its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_dat = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // panel1
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_dat);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(417, 288);
            this.panel1.TabIndex = 0;
            // tb_dat
            this.tb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat.Location = new System.Drawing.Point(267, 247);
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(128, 21);
            this.tb_dat.TabIndex = 0;
            // label1
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(369, 219);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 14);
            this.label1.TabIndex = 15;
            this.label1.Text = "تاریخ";
            // bt_enseraf
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf.Location = new System.Drawing.Point(267, 294);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 3;
            this.bt_enseraf.Tag = "ex";
            this.bt_enseraf.Text = "خروج";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // bt_sabt
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new System.Drawing.Point(327, 294);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(90, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 2;
            this.bt_sabt.Tag = "tr";
            this.bt_sabt.Text = "کپی فاکتور ";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // add_chprice_visit
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(417, 360);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "add_chprice_visit";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tr";
            this.Text = "انتخاب لیست کالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.copyfactor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.copyfactor_FormClosed);
            this.Load += new System.EventHandler(this.copyfactor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.copyfactor_KeyDown);
            this.Resize += new System.EventHandler(this.copyfactor_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
