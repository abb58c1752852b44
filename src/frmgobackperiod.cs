/*
 * Takes a period number and a code, passes them to the periodlock_sp stored procedure with an
 * operation value of 4, and reacts to the procedure's output code. Clicking bt1 checks both boxes
 * and runs the procedure over the form's one shared connection. On a failing output code it shows
 * a message and refocuses the matching box; otherwise it refreshes an open frmperiodlock form and
 * closes. The other handlers pass load, close, focus and help events to shared helpers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    public class frmgobackperiod : Form
    {
        private Janus.Windows.EditControls.UIButton bt1;
        private Janus.Windows.EditControls.UIButton bt2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb1;
        private System.Windows.Forms.TextBox tb2;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created once per form from the shared connection string. bt1_Click opens it for each
        /// call and its finally block closes it, so repeated clicks reuse the same object.
        /// </summary>
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
        public frmgobackperiod()
        {
            InitializeComponent();
            KeyPreview = true;
        }

        private void bt2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each early return leaves the form open so the user can correct the input; only the
        /// success path closes it.
        /// </summary>
        private void bt1_Click(object sender, EventArgs e)
        {
            String st = tb1.Text;
            if (st.Trim().Length == 0)
            {
                MessageBox.Show("لطفا شماره دوره را وارد کنید");
                tb1.Focus();
                return;
            }
            // tb1 must pass the numeric check, but tb2 only has to be non-blank, so any text is
            // sent as the code.
            if (!mainclass.isint(st))
            {
                MessageBox.Show("شماره دوره باید عدد باشد");
                tb1.Focus();
                return;
            }
            st = tb2.Text;
            if (st.Trim().Length == 0)
            {
                MessageBox.Show("لطفا کد بازگشت را وارد کنید");
                tb2.Focus();
                return;
            }
            int idp, outp;
            // If mainclass.isint accepts a value that Convert.ToInt32 cannot hold, the exception
            // is caught here and reported instead of escaping the handler.
            try
            {
                outp = 0;
                idp = Convert.ToInt32(tb1.Text);
                st = tb2.Text.ToString().Trim();
            }
            catch
            {
                MessageBox.Show("ایراد در تبدیل اطلاعات");
                return;
            }
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand commm = conn.CreateCommand();
                commm.CommandText = "periodlock_sp";
                // SqlCommand.CommandTimeout is measured in seconds.
                commm.CommandTimeout = 15000;
                commm.CommandType = CommandType.StoredProcedure;
                commm.Parameters.AddWithValue("@st", 4);
                commm.Parameters.AddWithValue("@idp", idp);
                commm.Parameters.AddWithValue("@cod",st);
                commm.Parameters.AddWithValue("@outp", outp);
                // The 0 is only the value the parameter is declared with; marking it Output lets
                // the procedure's result be read after ExecuteNonQuery.
                commm.Parameters["@outp"].Direction = ParameterDirection.Output;
                commm.ExecuteNonQuery();
                outp = Convert.ToInt32(commm.Parameters["@outp"].Value);

            }
            catch (System.Data.SqlClient.SqlException eq)
            {
                // SQL errors are shown and logged, and the form stays open.
                MessageBox.Show(extention.setlenformsg(eq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "periodlock_sp", extention.setlenformsg(eq.Message),"4");
                return; }
            catch (Exception t1)
            {
                // Any other exception is only logged, so the user sees no message.
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(t1.Message), "");
                return; }
            finally
            {
                conn.Close();
            }
            // An output of 1 points at the period number and focuses tb1, and 2 points at tb2. Any
            // other value, including 0, counts as success.
            if (outp == 1) { MessageBox.Show("شماره دوره وجود ندارد"); tb1.Focus(); return; }
            if (outp == 2) { MessageBox.Show("کد دوره صحیح نیست"); tb2.Focus(); return; }
            frmperiodlock frmperiodlock1;
            // The lookup uses the form's Name. If no frmperiodlock is open, the refresh is
            // skipped.
            frmperiodlock1 = (frmperiodlock)System.Windows.Forms.Application.OpenForms["frmperiodlock"];
            if (frmperiodlock1 != null)
            { frmperiodlock1.list_select(); }
            this.Close();
            return;
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so settings are saved before frm_close runs.
        /// </summary>
        private void frmgobackperiod_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void frmgobackperiod_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
            return;
        }

        private void frmgobackperiod_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            rpti.userset();
            myclass.s.frm_load(this);
        }


        /// <summary>
        /// Only bt1 handles Escape, so Escape closes the dialog only while bt1 has focus.
        /// </summary>
        private void bt1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void tb1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void frmgobackperiod_Resize(object sender, EventArgs e)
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
        /// Tab order runs tb1, tb2, bt1, bt2. tb1 and tb2 send their Enter and Leave events to the
        /// shared focus handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.bt1 = new Janus.Windows.EditControls.UIButton();
            this.bt2 = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb1 = new System.Windows.Forms.TextBox();
            this.tb2 = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // bt1
            // 
            this.bt1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt1.Location = new System.Drawing.Point(220, 62);
            this.bt1.Name = "bt1";
            this.bt1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt1.Size = new System.Drawing.Size(60, 60);
            this.bt1.TabIndex = 2;
            this.bt1.Tag = "sa";
            this.bt1.Text = "ثبت";
            this.bt1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt1.Click += new System.EventHandler(this.bt1_Click);
            this.bt1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt1_KeyDown);
            // 
            // bt2
            // 
            this.bt2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt2.Location = new System.Drawing.Point(160, 62);
            this.bt2.Name = "bt2";
            this.bt2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt2.Size = new System.Drawing.Size(60, 60);
            this.bt2.TabIndex = 3;
            this.bt2.Tag = "ex";
            this.bt2.Text = "خروج";
            this.bt2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt2.Click += new System.EventHandler(this.bt2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(214, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "شماره دوره:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(214, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "کد بازگشت:";
            // 
            // tb1
            // 
            this.tb1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb1.Location = new System.Drawing.Point(12, 2);
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(182, 20);
            this.tb1.TabIndex = 0;
            this.tb1.Tag = "label1,in";
            this.tb1.Leave += new System.EventHandler(this.tb1_Leave);
            this.tb1.Enter += new System.EventHandler(this.tb1_Enter);
            // 
            // tb2
            // 
            this.tb2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb2.Location = new System.Drawing.Point(12, 34);
            this.tb2.Name = "tb2";
            this.tb2.Size = new System.Drawing.Size(182, 20);
            this.tb2.TabIndex = 1;
            this.tb2.Tag = "label2,ou";
            this.tb2.Leave += new System.EventHandler(this.tb2_Leave);
            this.tb2.Enter += new System.EventHandler(this.tb2_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 60);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmgobackperiod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 127);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb2);
            this.Controls.Add(this.tb1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bt2);
            this.Controls.Add(this.bt1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmgobackperiod";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "فعال سازی دوره";
            this.Load += new System.EventHandler(this.frmgobackperiod_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmgobackperiod_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmgobackperiod_FormClosing);
            this.Resize += new System.EventHandler(this.frmgobackperiod_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
