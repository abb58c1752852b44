/*
 * A form that rewrites the sharh column of one chk_tz row. tb_yad holds the new text and tb_id, a
 * hidden read-only box, holds the row id. bt_1 writes the text through mainclass.runsql and closes
 * the form, while bt_2 closes it without writing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;

namespace CYVELIN
{
    public class chk_tz_edit : orginal1
    {
        public TextBox tb_yad;
        public TextBox tb_id;
        private Janus.Windows.EditControls.UIButton bt_1;
        private Janus.Windows.EditControls.UIButton bt_2;

        private System.ComponentModel.IContainer components = null;
        public chk_tz_edit()
        {
            InitializeComponent();
        }

        private void bt_1_Click(object sender, EventArgs e)
        {
            long id;
            // If tb_id is empty, holds non-digits or is beyond long range, the click does nothing
            // and the form stays open; "42" yields where id=42.
            if (!long.TryParse(tb_id.Text.ToString().Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
            {
                return;
            }
            // Each single quote is doubled so it stays inside the SQL literal, e.g. O'Neil becomes
            // O''Neil.
            mainclass.runsql("update dbo.chk_tz set sharh='" + tb_yad.Text.ToString().Replace("'", "''") + " ' where id=" + id.ToString(CultureInfo.InvariantCulture));
            Close();
        }

        private void bt_2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tb_yad_Enter(object sender, EventArgs e)
        {
            // Entering the box puts the caret after the existing text.
            tb_yad.SelectionStart = tb_yad.Text.Length;
        }

        private void chk_tz_edit_Load(object sender, EventArgs e)
        {
        }

        private void tb_id_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void chk_tz_edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Close() raises FormClosing too, so settings are saved on every way the form closes.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void chk_tz_edit_Resize(object sender, EventArgs e)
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

        private void InitializeComponent()
        {
            this.tb_yad = new System.Windows.Forms.TextBox();
            this.tb_id = new System.Windows.Forms.TextBox();
            this.bt_1 = new Janus.Windows.EditControls.UIButton();
            this.bt_2 = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // tb_yad
            // 
            this.tb_yad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_yad.Location = new System.Drawing.Point(14, 23);
            this.tb_yad.Multiline = true;
            this.tb_yad.Name = "tb_yad";
            this.tb_yad.Size = new System.Drawing.Size(692, 260);
            this.tb_yad.TabIndex = 0;
            this.tb_yad.Enter += new System.EventHandler(this.tb_yad_Enter);
            // 
            // tb_id
            // 
            this.tb_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id.Enabled = false;
            this.tb_id.Location = new System.Drawing.Point(264, 110);
            this.tb_id.Name = "tb_id";
            this.tb_id.ReadOnly = true;
            this.tb_id.Size = new System.Drawing.Size(62, 22);
            this.tb_id.TabIndex = 1;
            this.tb_id.TabStop = false;
            this.tb_id.Visible = false;
            this.tb_id.Leave += new System.EventHandler(this.tb_id_Leave);
            // 
            // bt_1
            // 
            this.bt_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_1.Location = new System.Drawing.Point(646, 289);
            this.bt_1.Name = "bt_1";
            this.bt_1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_1.Size = new System.Drawing.Size(60, 60);
            this.bt_1.TabIndex = 2;
            this.bt_1.Tag = "sa";
            this.bt_1.Text = "ثبت";
            this.bt_1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_1.Click += new System.EventHandler(this.bt_1_Click);
            // 
            // bt_2
            // 
            this.bt_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_2.Location = new System.Drawing.Point(586, 289);
            this.bt_2.Name = "bt_2";
            this.bt_2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_2.Size = new System.Drawing.Size(60, 60);
            this.bt_2.TabIndex = 3;
            this.bt_2.Tag = "ca";
            this.bt_2.Text = "انصراف";
            this.bt_2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_2.Click += new System.EventHandler(this.bt_2_Click);
            // 
            // chk_tz_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 357);
            this.Controls.Add(this.bt_2);
            this.Controls.Add(this.bt_1);
            this.Controls.Add(this.tb_id);
            this.Controls.Add(this.tb_yad);
            this.Name = "chk_tz_edit";
            this.Text = "تغییر مشخصات چک";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.chk_tz_edit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.chk_tz_edit_FormClosing);
            this.Resize += new System.EventHandler(this.chk_tz_edit_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
