/*
 * Edits two decimal limits for the record given by id and stores them through the castins_sp
 * stored procedure, with @st set to 1. The constructor takes the id and the current values, and
 * Load shows them in tb_cr_bed and tb_cr2_bes. Each box's Leave handler rejects non-numeric text,
 * and bt_sabt_Click sends both values and closes the form. A blank box falls back to the value
 * passed to the constructor, so only the limit that was typed in changes.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

#endregion

namespace CYVELIN
{
    public class etebar_edit : orginal1
    {
        /// <summary>
        /// One connection per form; it is opened only inside bt_sabt_Click, and the finally block
        /// there closes it.
        /// </summary>
        private SqlConnection conn = new SqlConnection(mainclass.ConString());
        private string cr;
        private string cr2;
        /// <summary>
        /// Original values from the constructor; each is used in place of its box when that box is
        /// blank at save time.
        /// </summary>
        private decimal crt;
        private decimal crt2;
        private int id;
        private Label label1;
        private TextBox tb_cr2_bes;
        private Label label2;
        private TextBox tb_cr_bed;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private System.ComponentModel.IContainer components = null;

        public etebar_edit(int idt, decimal crtt, decimal crtt2)
        {
            InitializeComponent();
            id = idt;
            crt = crtt;
            crt2 = crtt2;
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            cr = tb_cr_bed.Text;
            cr2 = tb_cr2_bes.Text;
            decimal cr5 = 0;
            decimal cr25 = 0;

            // The save stops only when both boxes are blank after trimming; one blank box is
            // allowed.
            if (string.IsNullOrEmpty(cr.Trim()) && string.IsNullOrEmpty(cr2.Trim()))
            {
                MessageBox.Show(" لطفا اعتبار را وارد كنيد", "نرم افزار حسابداري نوا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            cr = cr.Trim();
            cr2 = cr2.Trim();
            // Example: with crt 1000, crt2 500, tb_cr_bed blank and tb_cr2_bes holding 800, the
            // call sends @cr 1000 and @cr2 800.
            if (cr == null || cr == "")
                cr5 = crt;
            else
                cr5 = Convert.ToDecimal(cr);
            if (cr2 == null || cr2 == "")
                cr25 = crt2;
            else
                cr25 = Convert.ToDecimal(cr2);

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "castins_sp";
                // CommandTimeout is in seconds, so 15000 allows roughly four hours.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@cr", cr5);
                cmd.Parameters.AddWithValue("@cr2", cr25);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // Database errors are shown to the user and logged with the procedure name; other
                // exceptions are only logged.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نوا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "castins_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }


            // The form closes whether or not the procedure call succeeded.
            Close();
        }

        /// <summary>
        /// Checks the box when focus leaves it. Blank text passes; non-numeric text shows a
        /// message, selects the text and takes focus back, returning before tb_lw.
        /// </summary>
        private void tb_cr2_bes_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            cr2 = tb_cr2_bes.Text;
            if (!string.IsNullOrEmpty(cr2.Trim()))
            {
                if (!mainclass.IsNumeric((cr2), "", 0, 1))
                {
                    MessageBox.Show("لطفا اعتبار را با دقت وارد كنيد", "نرم افزار حسابداري نوا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cr2_bes.SelectAll();
                    tb_cr2_bes.Focus();
                    return;
                }
            }
            myclass.s.tb_lw(tb_cr2_bes);
        }

        private void tb_cr_bed_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            cr = tb_cr_bed.Text;
            if (!string.IsNullOrEmpty(cr.Trim()))
            {
                if (!mainclass.IsNumeric((cr), "", 0, 1))
                {
                    MessageBox.Show("لطفا اعتبار را با دقت وارد كنيد", "نرم افزار حسابداري نوا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cr_bed.SelectAll();
                    tb_cr_bed.Focus();
                    return;
                }
            }
            myclass.s.tb_lw(tb_cr_bed);
        }

        private void etebar_edit_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F11 opens the calculator.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                CYVELIN.myclass.s.showcalculator();

            if (e.KeyCode == Keys.Escape)
                Close();

            // Up and Right move focus back with Shift+Tab; Return, Left and Down move it forward
            // with Tab.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Right)
            {
                SendKeys.Send("+{tab}");
            }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Left || e.KeyCode == Keys.Down)
            {

                SendKeys.Send("{tab}");

            }
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tb_cr2_bes_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_cr2_bes);
        }

        private void tb_cr_bed_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_cr_bed);
        }

        private void bt_sabt_Enter(object sender, EventArgs e)
        {
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
        }

        private void bt_enseraf_Enter(object sender, EventArgs e)
        {
        }

        private void bt_enseraf_Leave(object sender, EventArgs e)
        {
        }

        private void etebar_edit_Load(object sender, EventArgs e)
        {
            // The boxes start with the constructor values, so saving without edits sends the same
            // values back.
            tb_cr_bed.Text = crt.ToString();
            tb_cr2_bes.Text = crt2.ToString();
            CYVELIN.myclass.s.frm_load(this);
        }

        private void etebar_edit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void etebar_edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void etebar_edit_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.tb_cr2_bes = new TextBox();
            this.label2 = new Label();
            this.tb_cr_bed = new TextBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(274, 32);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(64, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "سقف چک:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_cr2_bes
            // 
            this.tb_cr2_bes.BorderStyle = BorderStyle.FixedSingle;
            this.tb_cr2_bes.Location = new System.Drawing.Point(59, 29);
            this.tb_cr2_bes.Margin = new Padding(3, 4, 3, 4);
            this.tb_cr2_bes.Name = "tb_cr2_bes";
            this.tb_cr2_bes.Size = new System.Drawing.Size(175, 22);
            this.tb_cr2_bes.TabIndex = 1;
            this.tb_cr2_bes.Tag = "label1,in";
            this.tb_cr2_bes.Leave += new EventHandler(this.tb_cr2_bes_Leave);
            this.tb_cr2_bes.Enter += new EventHandler(this.tb_cr2_bes_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(252, 63);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(86, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "سقف بدهكاري:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_cr_bed
            // 
            this.tb_cr_bed.BorderStyle = BorderStyle.FixedSingle;
            this.tb_cr_bed.Location = new System.Drawing.Point(59, 60);
            this.tb_cr_bed.Margin = new Padding(3, 4, 3, 4);
            this.tb_cr_bed.Name = "tb_cr_bed";
            this.tb_cr_bed.Size = new System.Drawing.Size(175, 22);
            this.tb_cr_bed.TabIndex = 3;
            this.tb_cr_bed.Tag = "label2,in";
            this.tb_cr_bed.Leave += new EventHandler(this.tb_cr_bed_Leave);
            this.tb_cr_bed.Enter += new EventHandler(this.tb_cr_bed_Enter);
            // 
            // bt_sabt
            // 
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt.Location = new System.Drawing.Point(275, 86);
            this.bt_sabt.Margin = new Padding(3, 4, 3, 4);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.TabIndex = 4;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Leave += new EventHandler(this.bt_sabt_Leave);
            this.bt_sabt.Enter += new EventHandler(this.bt_sabt_Enter);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_enseraf.Location = new System.Drawing.Point(215, 86);
            this.bt_enseraf.Margin = new Padding(3, 4, 3, 4);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.TabIndex = 5;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new EventHandler(this.bt_enseraf_Click);
            this.bt_enseraf.Leave += new EventHandler(this.bt_enseraf_Leave);
            this.bt_enseraf.Enter += new EventHandler(this.bt_enseraf_Enter);
            // 
            // etebar_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 159);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.tb_cr_bed);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_cr2_bes);
            this.Controls.Add(this.label1);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "etebar_edit";
            this.Text = "تغيير اعتبار";
            this.Load += new EventHandler(this.etebar_edit_Load);
            this.Leave += new EventHandler(this.etebar_edit_Leave);
            this.FormClosing += new FormClosingEventHandler(this.etebar_edit_FormClosing);
            this.Resize += new EventHandler(this.etebar_edit_Resize);
            this.KeyDown += new KeyEventHandler(this.etebar_edit_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
