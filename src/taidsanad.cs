/*
 * Confirms accounting documents in bulk, either by a date range or by a range of document numbers,
 * through the stored procedure taidsanad_sp, whose @st value picks the action. When the form is
 * shown it checks access, then runs @st 1 and seeds the start-number box from column "m" of the
 * first returned row. On the confirm button, the date path (@st 2) runs when the start date is
 * valid, and the number path (@st 3) runs when the start number is numeric. After a valid entry,
 * each Leave handler clears the other range, so usually only one range is filled. One shared
 * connection is opened and closed around every call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    /// <summary>
    /// Derives from orginal1. All behaviour is reached through the handlers that
    /// InitializeComponent attaches to the controls and to the form.
    /// </summary>
    public class taidsanad : CYVELIN.orginal1
    {
        private Janus.Windows.EditControls.UIGroupBox gb_date;
        private Janus.Windows.EditControls.UIGroupBox gb_sanad;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta_date;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.TextBox ntb_az_sanad;
        private System.Windows.Forms.TextBox ntb_ta_sanad;
        private Janus.Windows.EditControls.UIButton btn_help;

        /// <summary>
        /// Built once from mainclass.ConString() and shared by the Shown and click handlers. Each
        /// use opens it inside try and closes it in finally. The close must happen, because calling
        /// Open on a SqlConnection that is already open throws InvalidOperationException.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        DataSet ds = new DataSet();

        private System.ComponentModel.IContainer components = null;

        public taidsanad()
        {
            InitializeComponent();
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // Answering No aborts before any validation or database work. Only Yes continues.
            if (MessageBox.Show("تاييد ثبتها موجب حذف امكان تغيير درآن ثبتها براي كليه كاربرها مي گردد آيا از ادامه عمليات تاييد ثبتها مطمئن هستيد", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)==DialogResult.No)
                return;
            // This outer test chooses the date path. If the start date is empty or invalid, the
            // whole block is skipped without a message and control moves on to the number path.
            if (main.isdatep(tb_az_date.Text.Trim()))
            {
                if (!main.isdatep(tb_az_date.Text.Trim()))
                {
                    MessageBox.Show("لطفا تاريخ شروع را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_az_date.Focus();
                    return;
                }
                // An invalid end date stops the click entirely with a message and focus on the
                // box. In that case the number path is not tried either.
                if (!main.isdatep(tb_ta_date.Text.Trim()))
                {
                    MessageBox.Show("لطفا تاريخ خاتمه را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta_date.Focus();
                    return;
                }

                try
                {
                    conn.Open();
                    SqlCommand q = conn.CreateCommand();
                    q.CommandText = "taidsanad_sp";
                    // CommandTimeout is in seconds, so 15000 gives the procedure a long time to
                    // run before ADO.NET gives up.
                    q.CommandTimeout = 15000;
                    q.CommandType = CommandType.StoredProcedure;
                    q.Parameters.AddWithValue("@st", 2);
                    // Both dates are converted by mainclass.ToSmalMiladiDate before they are sent.
                    // The boxes hold the text that main.machdate produced in their Leave handlers.
                    q.Parameters.AddWithValue("@dat1",  mainclass.ToSmalMiladiDate(tb_az_date.Text));
                    q.Parameters.AddWithValue("@dat2", mainclass.ToSmalMiladiDate( tb_ta_date.Text));
                    q.ExecuteNonQuery();
                }
                catch (SqlException s)
                {
                    // A database error is shown and logged. The last log argument, "2", matches
                    // the @st value so the entry identifies the action.
                    MessageBox.Show(s.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "taidsanad_sp", s.Message.setlenformsg(), "2");
                }
                catch (Exception s)
                {
                    // Any other exception is only logged, with no message. Execution then
                    // continues into the number path and the final message.
                    run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", s.Message.setlenformsg(), "");
                }
                finally
                { conn.Close(); }

            }                  
           
            // The number path. It runs after the date path, or on its own when the date block was
            // skipped.
            if (mainclass.IsNumeric(ntb_az_sanad.Text.Trim(), "", 0, 0))
            {
                    if (!mainclass.IsNumeric(ntb_az_sanad.Text, "", 0, 0))
                    {
                        MessageBox.Show("لطفا شماره شروع  اسناد را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_az_sanad.Focus();
                        return;
                    }

                    if (!mainclass.IsNumeric(ntb_ta_sanad.Text.Trim(), "", 0, 0))
                    {
                        MessageBox.Show("لطفا شماره خاتمه  اسناد را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_ta_sanad.Focus();
                        return;
                    }

                    // Strictly less than. "10" to "25" passes, while "25" to "25" or "30" to "25"
                    // shows a message and puts focus back on the start box.
                    if (!(Convert.ToInt64(ntb_az_sanad.Text) < Convert.ToInt64(ntb_ta_sanad.Text)))
                    {
                        MessageBox.Show("شماره شروع نمي تواند كوچكتر از شماره پايان باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_az_sanad.Focus();
                        return;
                    }
                
                    try
                    {
                        conn.Open();
                        SqlCommand q = conn.CreateCommand();
                        q.CommandText = "taidsanad_sp";
                        q.CommandTimeout = 15000;
                        q.CommandType = CommandType.StoredProcedure;
                        q.Parameters.AddWithValue("@st", 3);
                        q.Parameters.AddWithValue("@idsanad1", Convert.ToInt64(ntb_az_sanad.Text));
                        q.Parameters.AddWithValue("@idsanad2", Convert.ToInt64(ntb_ta_sanad.Text));
                        // Output parameter seeded with 0. The procedure's value is read back after
                        // ExecuteNonQuery.
                        SqlParameter error = q.Parameters.AddWithValue("@error",0);
                        error.Direction = ParameterDirection.Output;
                        q.ExecuteNonQuery();

                        // Any positive value shows an error and returns early, so the success
                        // message is skipped and the form stays open. A value of zero or below
                        // falls through.
                        if (Convert.ToInt32(q.Parameters["@error"].Value) > 0)
                        {
                            MessageBox.Show("اشكال در عمليات تاييد ثبتها", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;

                        }

                        
                    }
                    catch (SqlException s)
                    {
                        MessageBox.Show(s.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // Logged with "3" to match this call's @st value.
                        run_sp.set_exception_log(this.Name, "taidsanad_sp", s.Message.setlenformsg(), "3");
                    }
                    catch (Exception s)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", s.Message.setlenformsg(), "");
                    }
                    finally
                    { conn.Close(); }
                
            }
            // Reached by either path unless one of the early returns above fired. The form then
            // closes.
            MessageBox.Show("اسناد مشخص شده تاييد گرديد وامكان تغيير در آنها از تمامي كاربرها حذف گرديد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            Close();
        }

        private void taidsanad_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void taidsanad_Shown(object sender, EventArgs e)
        {
            // Access check. When it fails the form closes and returns before any query runs.
            if (!mainclass.cup(33))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
           
            try
            {
                conn.Open();
                SqlCommand q = conn.CreateCommand();
                q.CommandText = "taidsanad_sp";
                q.CommandTimeout = 15000;
                q.CommandType = CommandType.StoredProcedure;
                q.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(q);
                // Clearing first means a repeated Shown does not append rows to an earlier result.
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException s)
            {
                MessageBox.Show(s.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "taidsanad_sp", s.Message.setlenformsg(), "1");
            }
            catch (Exception s)
            {
                run_sp.set_exception_log(this.Name, "no_sp,taidsanad_Shown()", s.Message.setlenformsg(), "");
            }
            finally
            { conn.Close(); }

            // Runs after the finally block, outside the try. It takes column "m" of the first row
            // of the first table and passes "1" to Nz as the fallback.
            ntb_az_sanad.Text = mainclass.Nz(ds.Tables[0].Rows[0]["m"].ToString(), "1");
           
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves focus along the chain: start date, end date, start number, end number,
            // then the confirm button.
            if (e.KeyCode == Keys.Return)
            {
                tb_ta_date.Focus();
                // SuppressKeyPress stops the KeyPress event for this key, so the Return never
                // reaches the text box itself.
                e.SuppressKeyPress = true;
                return;
            }
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ntb_az_sanad.Focus();
                e.SuppressKeyPress = true;
                return;
            }

        }

        private void ntb_az_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ntb_ta_sanad.Focus();
                e.SuppressKeyPress = true;
                return;
            }
        }

        private void ntb_ta_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bt_sabt.Focus();
                e.SuppressKeyPress = true;
                return;
            }
        }

        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                // The typed text is normalized by main.machdate and then validated. If it is
                // invalid, the method shows a message, refocuses and selects the text, and returns
                // before the styling call at the end.
                string dat = main.machdate(tb_az_date.Text.Trim());
                if (!main.isdatep(dat))
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_az_date.Focus();
                    tb_az_date.SelectAll();
                    return;
                }
                else
                {
                    tb_az_date.Text = dat;
                    // A valid date clears both number boxes, so a date range and a number range
                    // are not left filled together.
                    ntb_az_sanad.Clear();
                    ntb_ta_sanad.Clear();
                    
                }
            }
            myclass.s.tb_lw(tb_az_date);
        }

        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                // Same normalization and validation as the start date, applied to the end date.
                string dat = main.machdate(tb_ta_date.Text.Trim());
                if (!main.isdatep(dat))
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta_date.Focus();
                    tb_ta_date.SelectAll();
                    return;
                }
                else
                {
                    tb_ta_date.Text = dat;
                    // Clears the number range for the same reason as the start-date handler.
                    ntb_az_sanad.Clear();
                    ntb_ta_sanad.Clear();
                    
                }
            }
            myclass.s.tb_l(tb_ta_date);
        }

        private void ntb_az_sanad_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); myclass.s.tb_date(tb_az_date);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); myclass.s.tb_date(tb_ta_date);
        }

        private void ntb_az_sanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); myclass.s.tb_ew(ntb_az_sanad);

        }

        private void ntb_az_sanad_Leave(object sender, EventArgs e)
        {
            // A blank box returns right after the leave call. Blank is accepted, and the dates are
            // left untouched.
            myclass.s.leave(sender); if (string.IsNullOrEmpty(ntb_az_sanad.Text.Trim())) return;
            // First mainclass.isint, then a sign check through Convert.ToInt32. "-5" is rejected,
            // while "0" and "12" are accepted.
            if (!mainclass.isint(ntb_az_sanad.Text))
            {
                MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_az_sanad.Focus(); ntb_az_sanad.SelectAll();
            }
            else
                if (Convert.ToInt32(ntb_az_sanad.Text) < 0)
                {
                    MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_az_sanad.Focus(); ntb_az_sanad.SelectAll();
                }
            
             else
                {
                    // A valid number clears both dates. Together with the date Leave handlers,
                    // this keeps the two ranges mutually exclusive.
                    tb_ta_date.Text = ""; tb_az_date.Text = "";
                    myclass.s.tb_lw(ntb_az_sanad);
                }
             
        }

        private void ntb_ta_sanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); myclass.s.tb_ew(ntb_ta_sanad);
        }

        private void ntb_ta_sanad_Leave(object sender, EventArgs e)
        {
            // The end number follows the same rules as the start number: blank returns early, then
            // the integer and non-negative checks run.
            myclass.s.leave(sender); if (string.IsNullOrEmpty(ntb_ta_sanad.Text.Trim())) return;
         
            if (!mainclass.isint(ntb_ta_sanad.Text))
            {
                MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_ta_sanad.Focus(); ntb_ta_sanad.SelectAll();
            }
            else
                if (Convert.ToInt32(ntb_ta_sanad.Text) < 0)
                {
                    MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_ta_sanad.Focus(); ntb_ta_sanad.SelectAll();
                }
                else
                {
                 
                    // Accepting an end number likewise clears both dates.
                    tb_ta_date.Text = ""; tb_az_date.Text = "";
                    myclass.s.tb_lw(ntb_ta_sanad);
                
                }
        }

        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_sabt);
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_sabt);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void taidsanad_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
        }

        private void taidsanad_Leave(object sender, EventArgs e)
        {
          
        }

        private void taidsanad_KeyPress(object sender, KeyPressEventArgs e)
        {
            
           
        }

        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label2);
        }

        private void label3_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label3);
        }

        private void label3_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label3);
        }

        private void label4_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label4);
        }

        private void label4_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label4);
        }

        private void taidsanad_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void taidsanad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs before FormClosed, so settings are saved before frm_close runs.
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Opens help for this form through helpsaba, passing the form itself.
            helpsaba.show(this);
        }

        private void taidsanad_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer components container before the base class disposes the form.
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
        /// Builds the controls and attaches every handler above. CancelButton is bt_exit, so Escape
        /// triggers bt_exit_Click. Each box's Tag, such as "label1,se", names its label.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_date = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.tb_ta_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gb_sanad = new Janus.Windows.EditControls.UIGroupBox();
            this.ntb_az_sanad = new System.Windows.Forms.TextBox();
            this.ntb_ta_sanad = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.gb_date)).BeginInit();
            this.gb_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_sanad)).BeginInit();
            this.gb_sanad.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_date
            // 
            this.gb_date.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_date.Controls.Add(this.tb_az_date);
            this.gb_date.Controls.Add(this.tb_ta_date);
            this.gb_date.Controls.Add(this.label2);
            this.gb_date.Controls.Add(this.label1);
            this.gb_date.Location = new System.Drawing.Point(0, 0);
            this.gb_date.Name = "gb_date";
            this.gb_date.Size = new System.Drawing.Size(325, 79);
            this.gb_date.TabIndex = 0;
            this.gb_date.Text = "تاريخ";
            this.gb_date.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Location = new System.Drawing.Point(72, 14);
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(152, 22);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label1,se";
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta_date.Location = new System.Drawing.Point(72, 44);
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(152, 22);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label2,se";
            this.tb_ta_date.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(253, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا تاريخ:";
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(253, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاريخ:";
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            // 
            // gb_sanad
            // 
            this.gb_sanad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_sanad.Controls.Add(this.ntb_az_sanad);
            this.gb_sanad.Controls.Add(this.ntb_ta_sanad);
            this.gb_sanad.Controls.Add(this.label4);
            this.gb_sanad.Controls.Add(this.label3);
            this.gb_sanad.Location = new System.Drawing.Point(0, 79);
            this.gb_sanad.Name = "gb_sanad";
            this.gb_sanad.Size = new System.Drawing.Size(325, 77);
            this.gb_sanad.TabIndex = 1;
            this.gb_sanad.Text = "ثبت";
            this.gb_sanad.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // ntb_az_sanad
            // 
            this.ntb_az_sanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_az_sanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_az_sanad.Location = new System.Drawing.Point(72, 15);
            this.ntb_az_sanad.Name = "ntb_az_sanad";
            this.ntb_az_sanad.Size = new System.Drawing.Size(152, 22);
            this.ntb_az_sanad.TabIndex = 0;
            this.ntb_az_sanad.Tag = "label3,se";
            this.ntb_az_sanad.TextChanged += new System.EventHandler(this.ntb_az_sanad_TextChanged);
            this.ntb_az_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_az_sanad_KeyDown);
            this.ntb_az_sanad.Leave += new System.EventHandler(this.ntb_az_sanad_Leave);
            this.ntb_az_sanad.Enter += new System.EventHandler(this.ntb_az_sanad_Enter);
            // 
            // ntb_ta_sanad
            // 
            this.ntb_ta_sanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_ta_sanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_ta_sanad.Location = new System.Drawing.Point(72, 45);
            this.ntb_ta_sanad.Name = "ntb_ta_sanad";
            this.ntb_ta_sanad.Size = new System.Drawing.Size(152, 22);
            this.ntb_ta_sanad.TabIndex = 1;
            this.ntb_ta_sanad.Tag = "label4,se";
            this.ntb_ta_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_ta_sanad_KeyDown);
            this.ntb_ta_sanad.Leave += new System.EventHandler(this.ntb_ta_sanad_Leave);
            this.ntb_ta_sanad.Enter += new System.EventHandler(this.ntb_ta_sanad_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(252, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 14);
            this.label4.TabIndex = 37;
            this.label4.Text = "تا ثبت:";
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(252, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "از ثبت:";
            this.label3.Leave += new System.EventHandler(this.label3_Leave);
            this.label3.Enter += new System.EventHandler(this.label3_Enter);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(205, 169);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new System.Drawing.Point(265, 169);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 2;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(0, 169);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // taidsanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(325, 241);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.gb_sanad);
            this.Controls.Add(this.gb_date);
            this.Name = "taidsanad";
            this.Text = "تاييد اسناد";
            this.Load += new System.EventHandler(this.taidsanad_Load);
            this.Shown += new System.EventHandler(this.taidsanad_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.taidsanad_FormClosed);
            this.Leave += new System.EventHandler(this.taidsanad_Leave);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.taidsanad_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.taidsanad_FormClosing);
            this.Resize += new System.EventHandler(this.taidsanad_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.taidsanad_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gb_date)).EndInit();
            this.gb_date.ResumeLayout(false);
            this.gb_date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_sanad)).EndInit();
            this.gb_sanad.ResumeLayout(false);
            this.gb_sanad.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
