/*
 * A small Windows Forms dialog takes a tracking number typed into tb_idtot and, after a series of
 * checks, calls the stored procedure prctmpq_resid_sp with st 11 to delete the monetary data of
 * the matching record. Clicking bt_sabt runs the period check, the numeric check, main.chktaid and
 * then chk_data. chk_data queries the same procedure with st 10, reads the first row, asks the
 * user to confirm and rejects the record on several status columns. del_data runs only if chk_data
 * returns true, and it logs using the idcast_g value that chk_data stored, so that order of calls
 * is required.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.Common;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public class goback_resid : CYVELIN.orginal1
    {
        /// <summary>
        /// Set by chk_data from the looked-up row's idcast column and read by del_data when
        /// logging. It stays 0 until a lookup finds a row.
        /// </summary>
        private int idcast_g;

        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Its MaxLength of 9 keeps any all-digit entry at or below 999999999, which is under
        /// Int32.MaxValue, so the later Convert.ToInt32 in bt_sabt_Click cannot overflow on such
        /// input.
        /// </summary>
        private System.Windows.Forms.TextBox tb_idtot;

        private Janus.Windows.EditControls.UIButton bt_enseraf;

        private Janus.Windows.EditControls.UIButton bt_sabt;

        private Janus.Windows.EditControls.UIButton btn_help;

        private System.ComponentModel.IContainer components = null;

        public goback_resid()
        {
            InitializeComponent();
        }

        private void bt_enseraf_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The checks run from cheapest to costliest: the period permission first, then the input
        /// format, then the confirmed-state check on the parsed number, and finally the database
        /// lookup in chk_data. Each failure shows its own message and stops before del_data.
        /// </summary>
        private void bt_sabt_Click(object sender, System.EventArgs e)
        {
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The failure branch leaves focus in the box with its text selected so the user can
            // retype at once; the else branch replaces an explicit return.
            if (!(mainclass.IsNumeric(tb_idtot.Text, "", 0, 1)))
            {
                MessageBox.Show("لطفا شماره پیگیری را با دقت وارد کنید");
                tb_idtot.Focus();
                tb_idtot.SelectAll();
            }
            else
            {
                int idt = System.Convert.ToInt32(tb_idtot.Text);
                if (main.chktaid(idt))
                {
                    MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_idtot.Focus();
                    tb_idtot.SelectAll();
                    return;
                }
                // chk_data shows its own message for every rejection, so a false result here just
                // ends the click silently.
                if (!chk_data())
                    return;
                del_data();
            }
        }

        private void goback_resid_Load(object sender, System.EventArgs e)
        {
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Deletes through st 11, passing idtot as the raw text rather than the parsed int. On any
        /// exception it returns before the memo log and the success message, so the form stays
        /// open. The finally block closes the connection on every path, including those returns.
        /// </summary>
        private void del_data()
        {
            SqlConnection str = new SqlConnection(mainclass.ConString());
            SqlCommand cmd;
            try
            {
                str.Open();
                cmd = new SqlCommand();
                cmd.Connection = str;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prctmpq_resid_sp";
                cmd.Parameters.AddWithValue("st", 11);
                cmd.Parameters.AddWithValue("idtot", tb_idtot.Text);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException r)
            {
                MessageBox.Show(extention.setlenformsg(r.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "prctmpq_resid_sp", extention.setlenformsg(r.Message), "11");
                return;
            }
            catch (System.Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp;prctmpq_resid_sp()", extention.setlenformsg(ex.Message), "0");
                return;
            }
            finally
            {
                str.Close();
            }
            // Reached only when ExecuteNonQuery did not throw. For input 1234 the logged text ends
            // with ":1234", and idcast_g from the earlier lookup goes in with it.
            string yad_t = " حذف محاسبات ریالی ثبت :" + tb_idtot.Text;
            run_sp.insert_yadfactor(yad_t, tb_idtot.Text, idcast_g);
            MessageBox.Show("حذف شد", "صبا");
            this.Close();
        }

        /// <summary>
        /// Returns true only when every check passes. Permission checks with code 13 run before any
        /// database access, so a user without rights never triggers the query.
        /// </summary>
        private bool chk_data()
        {
            bool chk = true;
            if (!mainclass.cup(13))
            {
                MessageBox.Show("شما مجوز تغییر این اسناد را ندارید");
                return false;
            }
            if (!(mainclass.cup_edit(13, tb_idtot.Text.ToString())))
            {
                MessageBox.Show("تاریخ ثبت  خارج از محدوده اسناد قابل تغییر است و امکان تغییر این ثبت  وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                chk = false;
                return chk;
            }
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd;
            try
            {
                cn.Open();
                cmd = new SqlCommand();
                DataSet ds = new DataSet();
                cmd.Connection = cn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prctmpq_resid_sp";
                cmd.Parameters.AddWithValue("st", 10);
                cmd.Parameters.AddWithValue("idtot", tb_idtot.Text);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                // An empty result means the number matches no record and falls to the else branch.
                // Only the first row is read when several come back.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string idcast = ds.Tables[0].Rows[0]["idcast"].ToString();
                    string nam = ds.Tables[0].Rows[0]["nam"].ToString();
                    string dat = ds.Tables[0].Rows[0]["dat"].ToString();
                    string id_resid = ds.Tables[0].Rows[0]["id_resid"].ToString();
                    // These conversions throw FormatException when a column holds DBNull, because
                    // ToString then gives an empty string. The general catch below logs that and
                    // returns false without showing a message.
                    int taid = System.Convert.ToInt32(ds.Tables[0].Rows[0]["taid"].ToString());
                    int count_bayhaz = System.Convert.ToInt32(ds.Tables[0].Rows[0]["count_bayhaz"].ToString());
                    int idsanad = System.Convert.ToInt32(ds.Tables[0].Rows[0]["idsanad"].ToString());
                    int edit_stut = System.Convert.ToInt32(ds.Tables[0].Rows[0]["edit_stut"].ToString());
                    // Assigned before the account-access check, so a lookup that is later rejected
                    // still leaves idcast_g set to that row's value.
                    idcast_g = System.Convert.ToInt32(idcast);
                    if (!mainclass.cup2(System.Convert.ToInt32(idcast.ToString()), 3, 1, 0))
                    {
                        MessageBox.Show("شما  به حساب این شخص دسترسی ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        chk = false;
                        return chk;
                    }
                    string s = "آیا از حذف اطلاعات ریالی رسید انبار\r\nبا شماره---- " + id_resid + "\r\n در حساب ----" + nam + "\r\n با کد حساب----" + idcast + "\r\n با تاریخ ثبت----" + dat + "\r\n مطمئن هستید؟";
                    // Button2 makes No the default, so pressing Enter declines. The confirmation
                    // comes before the status checks, so a user can answer Yes and still be
                    // refused below.
                    if (MessageBox.Show(s, "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        chk = false;
                        return chk;
                    }
                    // The status rejections are tested in a fixed order: count_bayhaz above zero,
                    // then nonzero taid, then nonzero edit_stut, then zero idsanad. Only the first
                    // failing one is reported.
                    if (count_bayhaz > 0)
                    {
                        MessageBox.Show("چند ردیف هزینه های سرشکن شده بر روی کالا در فاکتور خرید این ثبت وجود دارد که از حذف مفادبر ریالی این سند جلو گیری می کند به منظور حذف اطلاعات ریالی ابتدا باید این هزینه ها را حذف کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        chk = false;
                        return chk;
                    }
                    if (taid != 0)
                    {
                        MessageBox.Show("این ثبت تایید شده است وامکان حذف محاسبات ریالی آن وجود ندارد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        chk = false;
                        return chk;
                    }
                    if (edit_stut != 0)
                    {
                        MessageBox.Show("سند حسابداری این ثبت در حال تغییر است وامکان حذف اطلاعات ریالی وجود ندارد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        chk = false;
                        return chk;
                    }
                    // Only a nonzero idsanad passes; a record with 0 has nothing for del_data to
                    // remove.
                    if (idsanad == 0)
                    {
                        MessageBox.Show("این ثبت ریالی نشده است", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        chk = false;
                        return chk;
                    }
                }
                else
                {
                    MessageBox.Show("این شماره پیگیری مربوط به هیچ رسید یا حواله انباری نیست", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    chk = false;
                    return chk;
                }
            }
            catch (SqlException r)
            {
                // The "10" passed to the log matches the st value of this query, just as del_data
                // logs "11". SQL errors are shown to the user, but other exceptions are only
                // logged.
                MessageBox.Show(extention.setlenformsg(r.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "prctmpq_resid_sp", extention.setlenformsg(r.Message), "10");
                chk = false;
            }
            catch (System.Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp;prctmpq_resid_sp()", extention.setlenformsg(ex.Message), "0");
                chk = false;
            }
            finally
            {
                cn.Close();
            }
            return chk;
        }

        private void goback_resid_ForeColorChanged(object sender, System.EventArgs e)
        {
        }

        private void goback_resid_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so the settings are saved before the
        /// myclass.s.frm_close hook runs.
        /// </summary>
        private void goback_resid_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, System.EventArgs e)
        {
            helpsaba.show(this);
        }

        private void goback_resid_Resize(object sender, System.EventArgs e)
        {
            this.ResumeLayout();
        }

        private void tb_idtot_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Enter is suppressed and turned into a Tab keystroke, which moves focus to the next tab
        /// stop. After tb_idtot (TabIndex 1) that is bt_sabt (TabIndex 7), so a second Enter can
        /// trigger the delete.
        /// </summary>
        private void tb_idtot_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Builds the controls and wires every event handler of the form, including Load,
        /// FormClosing and FormClosed. Layout is suspended while the controls are added and resumed
        /// at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tb_idtot = new System.Windows.Forms.TextBox();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(226, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "شماره پیگیری:";
            // 
            // tb_idtot
            // 
            this.tb_idtot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idtot.Location = new System.Drawing.Point(77, 38);
            this.tb_idtot.MaxLength = 9;
            this.tb_idtot.Name = "tb_idtot";
            this.tb_idtot.Size = new System.Drawing.Size(143, 22);
            this.tb_idtot.TabIndex = 1;
            this.tb_idtot.TextChanged += new System.EventHandler(tb_idtot_TextChanged);
            this.tb_idtot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_idtot_KeyDown);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_enseraf.Location = new System.Drawing.Point(199, 81);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 8;
            this.bt_enseraf.Tag = "ex";
            this.bt_enseraf.Text = "خروج";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new System.Drawing.Point(265, 81);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 7;
            this.bt_sabt.Tag = "de";
            this.bt_sabt.Text = "حذف";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(12, 81);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 14;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // goback_resid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 153);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.tb_idtot);
            this.Controls.Add(this.label1);
            this.Name = "goback_resid";
            this.Text = "حذف اطلاعات ریالی رسید یا حواله انبار";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(goback_resid_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(goback_resid_FormClosed);
            this.Load += new System.EventHandler(goback_resid_Load);
            this.ForeColorChanged += new System.EventHandler(goback_resid_ForeColorChanged);
            this.Resize += new System.EventHandler(goback_resid_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The designer never assigns components, so it stays null and only the base dispose runs
        /// unless something else sets it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
