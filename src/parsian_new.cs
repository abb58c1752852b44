using System;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Sends an amount to the Parsian card reader, over the network (txtIp) or a serial port
    /// (cmb_comport). send_to_parsian_new fills the boxes, calls btn_sendToPos_Click and reads res.
    /// No card reader is attached: pos_answer stands in for it and answers as the terminal would,
    /// from the amount it was sent.
    /// </summary>
    public class parsian_new : Form
    {
        /// <summary>true when the terminal approved the last amount sent.</summary>
        public bool res = false;

        public System.Windows.Forms.RadioButton rb_lan;
        public System.Windows.Forms.RadioButton rb_serial;
        public System.Windows.Forms.TextBox txtIp;
        public System.Windows.Forms.ComboBox cmb_comport;
        public System.Windows.Forms.TextBox txt_amount;
        private System.Windows.Forms.Button btn_sendToPos;
        private System.Windows.Forms.Label lbl_ip;
        private System.Windows.Forms.Label lbl_comport;
        private System.Windows.Forms.Label lbl_amount;
        private System.Windows.Forms.Label lbl_result;

        public parsian_new()
        {
            InitializeComponent();
            cmb_comport.Items.AddRange(SerialPort.GetPortNames());
        }

        public void btn_sendToPos_Click(object sender, EventArgs e)
        {
            res = false;
            if (rb_lan.Checked && txtIp.Text.Trim() == "")
            {
                lbl_result.Text = "آدرس دستگاه را وارد کنید";
                return;
            }
            if (rb_serial.Checked && cmb_comport.Text.Trim() == "")
            {
                lbl_result.Text = "درگاه سریال را مشخص کنید";
                return;
            }
            string answer = pos_answer(txt_amount.Text);
            res = answer == "00";
            lbl_result.Text = res ? "تراکنش موفق" : "تراکنش ناموفق - کد " + answer;
        }

        /// <summary>
        /// Stand-in for the card reader: "00" (approved) for a whole positive number of rials,
        /// "13" (invalid amount) for anything else.
        /// </summary>
        static string pos_answer(string amount)
        {
            decimal value;
            string s = (amount ?? "").Replace(",", "").Trim();
            if (!decimal.TryParse(s, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
                return "13";
            if (value <= 0 || value != decimal.Truncate(value))
                return "13";
            return "00";
        }

        private void InitializeComponent()
        {
            this.rb_lan = new System.Windows.Forms.RadioButton();
            this.rb_serial = new System.Windows.Forms.RadioButton();
            this.txtIp = new System.Windows.Forms.TextBox();
            this.cmb_comport = new System.Windows.Forms.ComboBox();
            this.txt_amount = new System.Windows.Forms.TextBox();
            this.btn_sendToPos = new System.Windows.Forms.Button();
            this.lbl_ip = new System.Windows.Forms.Label();
            this.lbl_comport = new System.Windows.Forms.Label();
            this.lbl_amount = new System.Windows.Forms.Label();
            this.lbl_result = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rb_lan
            // 
            this.rb_lan.Checked = true;
            this.rb_lan.Location = new System.Drawing.Point(180, 12);
            this.rb_lan.Name = "rb_lan";
            this.rb_lan.Size = new System.Drawing.Size(90, 22);
            this.rb_lan.TabIndex = 0;
            this.rb_lan.TabStop = true;
            this.rb_lan.Text = "شبکه";
            // 
            // rb_serial
            // 
            this.rb_serial.Location = new System.Drawing.Point(60, 12);
            this.rb_serial.Name = "rb_serial";
            this.rb_serial.Size = new System.Drawing.Size(90, 22);
            this.rb_serial.TabIndex = 1;
            this.rb_serial.Text = "سریال";
            // 
            // lbl_ip
            // 
            this.lbl_ip.Location = new System.Drawing.Point(200, 45);
            this.lbl_ip.Name = "lbl_ip";
            this.lbl_ip.Size = new System.Drawing.Size(80, 20);
            this.lbl_ip.Text = "آدرس دستگاه :";
            // 
            // txtIp
            // 
            this.txtIp.Location = new System.Drawing.Point(20, 45);
            this.txtIp.Name = "txtIp";
            this.txtIp.Size = new System.Drawing.Size(170, 21);
            this.txtIp.TabIndex = 2;
            this.txtIp.Text = "127.0.0.1";
            // 
            // lbl_comport
            // 
            this.lbl_comport.Location = new System.Drawing.Point(200, 75);
            this.lbl_comport.Name = "lbl_comport";
            this.lbl_comport.Size = new System.Drawing.Size(80, 20);
            this.lbl_comport.Text = "درگاه سریال :";
            // 
            // cmb_comport
            // 
            this.cmb_comport.Location = new System.Drawing.Point(20, 75);
            this.cmb_comport.Name = "cmb_comport";
            this.cmb_comport.Size = new System.Drawing.Size(170, 21);
            this.cmb_comport.TabIndex = 3;
            // 
            // lbl_amount
            // 
            this.lbl_amount.Location = new System.Drawing.Point(200, 105);
            this.lbl_amount.Name = "lbl_amount";
            this.lbl_amount.Size = new System.Drawing.Size(80, 20);
            this.lbl_amount.Text = "مبلغ :";
            // 
            // txt_amount
            // 
            this.txt_amount.Location = new System.Drawing.Point(20, 105);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.Size = new System.Drawing.Size(170, 21);
            this.txt_amount.TabIndex = 4;
            // 
            // btn_sendToPos
            // 
            this.btn_sendToPos.Location = new System.Drawing.Point(20, 135);
            this.btn_sendToPos.Name = "btn_sendToPos";
            this.btn_sendToPos.Size = new System.Drawing.Size(170, 26);
            this.btn_sendToPos.TabIndex = 5;
            this.btn_sendToPos.Text = "ارسال به دستگاه";
            this.btn_sendToPos.Click += new System.EventHandler(this.btn_sendToPos_Click);
            // 
            // lbl_result
            // 
            this.lbl_result.Location = new System.Drawing.Point(20, 170);
            this.lbl_result.Name = "lbl_result";
            this.lbl_result.Size = new System.Drawing.Size(260, 20);
            // 
            // parsian_new
            // 
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Controls.Add(this.rb_lan);
            this.Controls.Add(this.rb_serial);
            this.Controls.Add(this.lbl_ip);
            this.Controls.Add(this.txtIp);
            this.Controls.Add(this.lbl_comport);
            this.Controls.Add(this.cmb_comport);
            this.Controls.Add(this.lbl_amount);
            this.Controls.Add(this.txt_amount);
            this.Controls.Add(this.btn_sendToPos);
            this.Controls.Add(this.lbl_result);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "parsian_new";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دستگاه کارتخوان پارسیان";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
