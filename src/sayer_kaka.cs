/*
 * Shows and edits extra fields for one item record, whose id is passed to the constructor, through
 * the stored procedure kala_sayer_sp, which takes an @st mode: 3 lists the combo entries, 1 reads
 * the record and 2 writes it. On Load the combo is filled first and the record read second, so the
 * stored item2 value can be matched to a combo entry. The save button validates the inputs and
 * then calls save_kala, which closes the form only if the write succeeds. Every database method
 * opens its own connection and reports errors in a message box instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    /// <summary>
    /// Form that edits one item's name-linked fields item1 to item5; the name itself is shown
    /// read-only.
    /// </summary>
    public class sayer_kaka : CYVELIN.orginal1
    {
        public sayer_kaka(int idkala)
        {
            InitializeComponent();

            id = idkala;
        }

        int id;

        /// <summary>
        /// Mode 1 read: fills the form from the first row of the first result table, and
        /// SqlDataAdapter.Fill opens and closes the connection itself. If no row comes back,
        /// Rows[0] throws and the general catch shows the message.
        /// </summary>
        private void refresh_kala()
        {
            SqlConnection connection = new SqlConnection(CYVELIN.mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connection;
            DataSet ds = new DataSet();

            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "kala_sayer_sp";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idkala", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

                tb_kala_nam.Text = ds.Tables[0].Rows[0]["nam"].ToString();
                tb_item1.Text = ds.Tables[0].Rows[0]["item1"].ToString();
                tb_item3.Text = ds.Tables[0].Rows[0]["item3"].ToString();
                tb_item4.Text = ds.Tables[0].Rows[0]["item4"].ToString();
                tb_item5.Text = ds.Tables[0].Rows[0]["item5"].ToString();

                // item2 is applied only when it is non-empty and numeric, e.g. "5" selects the
                // entry whose code is 5; otherwise the combo keeps the empty selection set by
                // load_combo_item2.
                string st = ds.Tables[0].Rows[0]["item2"].ToString();
                if ((st != "") && (CYVELIN.mainclass.IsNumeric(st, "", 0, 0)))
                {
                    item2.SelectedValue = Convert.ToInt32(st);
                }
            }
            catch (SqlException e1)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(e1.Message));
            }
            catch (Exception e2)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(e2.Message));
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Mode 2 write: sends the trimmed text boxes and the combo's selected code as a string.
        /// The click handler has already made sure a combo entry is selected.
        /// </summary>
        private void save_kala()
        {
            SqlConnection connection = new SqlConnection(CYVELIN.mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connection;
            DataSet ds = new DataSet();

            try
            {
                connection.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "kala_sayer_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idkala", id);
                cmd.Parameters.AddWithValue("@item1", tb_item1.Text.Trim());
                cmd.Parameters.AddWithValue("@item2", item2.SelectedValue.ToString());
                cmd.Parameters.AddWithValue("@item3", tb_item3.Text.Trim());
                cmd.Parameters.AddWithValue("@item4", tb_item4.Text.Trim());
                cmd.Parameters.AddWithValue("@item5", tb_item5.Text.Trim());

                cmd.ExecuteNonQuery();
                // Closing happens only after ExecuteNonQuery returns, so a failed save leaves the
                // form open with the user's edits.
                this.Close();
            }
            catch (SqlException e1)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(e1.Message));

            }
            catch (Exception e2)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(e2.Message));
            }

            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// load_combo_item2 must run before refresh_kala, because setting item2.SelectedValue only
        /// matches an entry once DataSource and ValueMember are bound.
        /// </summary>
        private void sayer_kaka_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);

            load_combo_item2();

            refresh_kala();
        }

        private void load_combo_item2()
        {
            SqlConnection connection = new SqlConnection(CYVELIN.mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connection;
            DataSet ds = new DataSet();

            try
            {
                connection.Open();

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "kala_sayer_sp";
                cmd.Parameters.AddWithValue("@st", 3);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

                item2.DataSource = ds.Tables[0];
                item2.DisplayMember = "unit";
                item2.ValueMember = "code";
                // Starts with nothing selected, so an item with no stored item2 still fails the
                // save check until the user picks one.
                item2.SelectedIndex = -1;
            }
            catch (SqlException e1)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(e1.Message));

            }
            catch (Exception e2)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(e2.Message));
            }

            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, with focus moved to the offending
        /// field (except the empty item3 case). item1's trimmed length must be exactly 13
        /// characters, item2 must have a selection, and item3 must be non-empty, numeric and
        /// non-zero.
        /// </summary>
        private void bt_enseraf_prc_Click(object sender, EventArgs e)
        {
            if (tb_item1.Text.Trim().Length != 13)
            {
                System.Windows.Forms.MessageBox.Show(" شناسه کالا باید یک عدد 13 رقمی باشد");
                tb_item1.Focus();
                return;
            }

            if (item2.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("لطفا واحد شمارش دارایی را انتخاب کید");
                item2.Focus();
                return;
            }

            if (tb_item3.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("لطفا نسبت تبدیل را وارد کنید");
                return;
            }

            if (!CYVELIN.mainclass.IsNumeric(tb_item3.Text, "", 0, 0))
            {
                System.Windows.Forms.MessageBox.Show("نسبت تبدیل باید عدد باشد");
                tb_item3.Focus();
                return;
            }

            // Runs after the IsNumeric check so the conversion only sees text that check accepted;
            // for example "0" or "0.00" converts to 0 and is refused.
            if (Convert.ToDecimal(tb_item3.Text) == 0)
            {
                System.Windows.Forms.MessageBox.Show("نسبت تبدیل نمی تواند صفر باشد");
                tb_item3.Focus();
                return;
            }

            save_kala();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sayer_kaka_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void sayer_kaka_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: tb_kala_nam is disabled so the name can't be edited, and the Load,
        /// FormClosing, FormClosed and both button Click events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_kala_nam = new System.Windows.Forms.TextBox();
            this.tb_item1 = new System.Windows.Forms.TextBox();
            this.tb_item3 = new System.Windows.Forms.TextBox();
            this.tb_item4 = new System.Windows.Forms.TextBox();
            this.tb_item5 = new System.Windows.Forms.TextBox();
            this.bt_enseraf_prc = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.item2 = new Janus.Windows.EditControls.UIComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(520, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام کالا";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(495, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "شناسه کالا";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(468, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "کد واحد شمارش";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(408, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(159, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "نسبت تبدیل در سامانه  تجارت";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(510, 201);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "آیتم چهار";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(518, 245);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "آیتم پنج";
            // 
            // tb_kala_nam
            // 
            this.tb_kala_nam.Enabled = false;
            this.tb_kala_nam.Location = new System.Drawing.Point(61, 21);
            this.tb_kala_nam.Name = "tb_kala_nam";
            this.tb_kala_nam.Size = new System.Drawing.Size(341, 22);
            this.tb_kala_nam.TabIndex = 7;
            // 
            // tb_item1
            // 
            this.tb_item1.Location = new System.Drawing.Point(61, 65);
            this.tb_item1.Name = "tb_item1";
            this.tb_item1.Size = new System.Drawing.Size(341, 22);
            this.tb_item1.TabIndex = 0;
            // 
            // tb_item3
            // 
            this.tb_item3.Location = new System.Drawing.Point(61, 153);
            this.tb_item3.Name = "tb_item3";
            this.tb_item3.Size = new System.Drawing.Size(341, 22);
            this.tb_item3.TabIndex = 2;
            // 
            // tb_item4
            // 
            this.tb_item4.Location = new System.Drawing.Point(61, 197);
            this.tb_item4.Name = "tb_item4";
            this.tb_item4.Size = new System.Drawing.Size(341, 22);
            this.tb_item4.TabIndex = 3;
            // 
            // tb_item5
            // 
            this.tb_item5.Location = new System.Drawing.Point(61, 241);
            this.tb_item5.Name = "tb_item5";
            this.tb_item5.Size = new System.Drawing.Size(341, 22);
            this.tb_item5.TabIndex = 4;
            // 
            // bt_enseraf_prc
            // 
            this.bt_enseraf_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf_prc.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf_prc.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf_prc.Location = new System.Drawing.Point(500, 278);
            this.bt_enseraf_prc.Name = "bt_enseraf_prc";
            this.bt_enseraf_prc.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf_prc.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf_prc.ShowFocusRectangle = false;
            this.bt_enseraf_prc.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf_prc.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf_prc.TabIndex = 5;
            this.bt_enseraf_prc.Tag = "sa";
            this.bt_enseraf_prc.Text = "ثبت";
            this.bt_enseraf_prc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf_prc.Click += new System.EventHandler(this.bt_enseraf_prc_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(439, 278);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 6;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // item2
            // 
            this.item2.Location = new System.Drawing.Point(61, 108);
            this.item2.Name = "item2";
            this.item2.Size = new System.Drawing.Size(341, 22);
            this.item2.TabIndex = 1;
            // 
            // sayer_kaka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 350);
            this.Controls.Add(this.item2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_enseraf_prc);
            this.Controls.Add(this.tb_item5);
            this.Controls.Add(this.tb_item4);
            this.Controls.Add(this.tb_item3);
            this.Controls.Add(this.tb_item1);
            this.Controls.Add(this.tb_kala_nam);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "sayer_kaka";
            this.Text = "سایر اطلاعات کالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sayer_kaka_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sayer_kaka_FormClosed);
            this.Load += new System.EventHandler(this.sayer_kaka_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_kala_nam;
        private System.Windows.Forms.TextBox tb_item1;
        private System.Windows.Forms.TextBox tb_item3;
        private System.Windows.Forms.TextBox tb_item4;
        private System.Windows.Forms.TextBox tb_item5;
        private Janus.Windows.EditControls.UIButton bt_enseraf_prc;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIComboBox item2;
    }
}
