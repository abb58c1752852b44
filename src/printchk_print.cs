/*
 * A check-printing form derived from orginal1, with one combo box, eight text boxes, seven labels
 * and two buttons, all laid out in InitializeComponent. The Enter and Leave events of every input
 * control go to myclass.s.enter and leave. Each text box also makes a second call: tb_ew on entry
 * and tb_lw on exit. The one exception is textBox3, which calls tb_date on entry. The form's Load,
 * Leave and FormClosing events go to frm_load, frm_close and save_form_setting, so the helper sees
 * the form at its start and end. The print button's Click handler, the label Click handlers and
 * the TextChanged handlers are wired but have empty bodies.
 */
using Janus.Windows.EditControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    public class printchk_print : orginal1
    {
        public printchk_print()
        {
            InitializeComponent();
        }

        private void comboBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// The shared enter call always runs before tb_ew, and on leave the shared leave call runs
        /// before tb_lw. Each box passes its own field rather than sender, so the pair of calls
        /// stays tied to that box.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(textBox1);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(textBox1);
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(textBox2);
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(textBox2);
        }

        /// <summary>
        /// textBox3 differs from its siblings only on entry, where it calls tb_date instead of
        /// tb_ew. It still leaves through the same tb_lw as the others.
        /// </summary>
        private void textBox3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(textBox3);
        }

        private void textBox3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(textBox3);
        }

        private void textBox4_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(textBox4);
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(textBox4);
        }

        private void textBox5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(textBox5);
        }

        private void textBox5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(textBox5);
        }

        private void textBox6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(textBox6);
        }

        private void textBox6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(textBox6);
        }

        private void textBox7_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(textBox7);
        }

        private void textBox7_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(textBox7);
        }

        private void textBox8_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(textBox8);
        }

        private void textBox8_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(textBox8);
        }

        private void bt_chang_printchk_select_Enter(object sender, EventArgs e)
        {
        }

        private void bt_chang_printchk_select_Leave(object sender, EventArgs e)
        {
        }

        private void button1_Enter(object sender, EventArgs e)
        {
        }

        private void button1_Leave(object sender, EventArgs e)
        {
        }

        private void printchk_print_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Focus leaving the form, not the form closing, is what triggers frm_close. Settings are
        /// saved separately in the FormClosing handler.
        /// </summary>
        private void printchk_print_Leave(object sender, EventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void label4_Click(object sender, EventArgs e)
        {
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
        }

        private void label5_Click(object sender, EventArgs e)
        {
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
        }

        private void label6_Click(object sender, EventArgs e)
        {
        }

        private void textBox5_TextChanged(object sender, EventArgs e)
        {
        }

        private void bt_chang_printchk_select_Click(object sender, EventArgs e)
        {
        }

        private void printchk_print_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Resumes layout on each resize, applying any layout queued while layout was suspended.
        /// </summary>
        private void printchk_print_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control while layout is suspended. Each tagged input has a Tag that names
        /// its caption label, then a comma and a second part; for example, textBox1 pairs with
        /// label2. textBox7's Tag names null, and textBox8 has no Tag. The inputs sit at x=12,
        /// spaced 28 pixels apart from y=2 (comboBox1) down to y=198 (textBox7), and textBox8 drops
        /// 36 pixels further, to y=234.
        /// </summary>
        private void InitializeComponent()
        {
            comboBox1 = new UIComboBox();
            textBox1 = new TextBox();
            textBox2 = new TextBox();
            textBox3 = new TextBox();
            textBox4 = new TextBox();
            textBox5 = new TextBox();
            textBox6 = new TextBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            textBox7 = new TextBox();
            textBox8 = new TextBox();
            bt_chang_printchk_select = new UIButton();
            button1 = new UIButton();
            SuspendLayout();
            comboBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            comboBox1.BorderStyle = Janus.Windows.UI.BorderStyle.Sunken3D;
            comboBox1.Location = new Point(12, 2);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(316, 22);
            comboBox1.TabIndex = 0;
            comboBox1.Tag = "label1,in";
            comboBox1.Leave += comboBox1_Leave;
            comboBox1.Enter += comboBox1_Enter;
            textBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textBox1.BorderStyle = BorderStyle.FixedSingle;
            textBox1.Location = new Point(12, 30);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(317, 22);
            textBox1.TabIndex = 1;
            textBox1.Tag = "label2,in";
            textBox1.Leave += textBox1_Leave;
            textBox1.Enter += textBox1_Enter;
            textBox2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textBox2.BorderStyle = BorderStyle.FixedSingle;
            textBox2.Location = new Point(12, 58);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(317, 22);
            textBox2.TabIndex = 2;
            textBox2.Tag = "label3,in";
            textBox2.Leave += textBox2_Leave;
            textBox2.Enter += textBox2_Enter;
            textBox3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textBox3.BorderStyle = BorderStyle.FixedSingle;
            textBox3.Location = new Point(12, 86);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(317, 22);
            textBox3.TabIndex = 3;
            textBox3.Tag = "label4,in";
            textBox3.TextChanged += textBox3_TextChanged;
            textBox3.Leave += textBox3_Leave;
            textBox3.Enter += textBox3_Enter;
            textBox4.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textBox4.BorderStyle = BorderStyle.FixedSingle;
            textBox4.Location = new Point(12, 114);
            textBox4.Name = "textBox4";
            textBox4.Size = new Size(295, 22);
            textBox4.TabIndex = 4;
            textBox4.Tag = "label5,in";
            textBox4.TextChanged += textBox4_TextChanged;
            textBox4.Leave += textBox4_Leave;
            textBox4.Enter += textBox4_Enter;
            textBox5.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textBox5.BorderStyle = BorderStyle.FixedSingle;
            textBox5.Location = new Point(12, 142);
            textBox5.Name = "textBox5";
            textBox5.Size = new Size(295, 22);
            textBox5.TabIndex = 5;
            textBox5.Tag = "label6,in";
            textBox5.TextChanged += textBox5_TextChanged;
            textBox5.Leave += textBox5_Leave;
            textBox5.Enter += textBox5_Enter;
            textBox6.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textBox6.BorderStyle = BorderStyle.FixedSingle;
            textBox6.Location = new Point(12, 170);
            textBox6.Name = "textBox6";
            textBox6.Size = new Size(294, 22);
            textBox6.TabIndex = 6;
            textBox6.Tag = "label7,in";
            textBox6.Leave += textBox6_Leave;
            textBox6.Enter += textBox6_Enter;
            label1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label1.AutoSize = true;
            label1.Location = new Point(340, 5);
            label1.Name = "label1";
            label1.Size = new Size(44, 14);
            label1.TabIndex = 7;
            label1.Text = "نوع چك";
            label2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label2.AutoSize = true;
            label2.Location = new Point(354, 33);
            label2.Name = "label2";
            label2.Size = new Size(31, 14);
            label2.TabIndex = 8;
            label2.Text = "شرح";
            label3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label3.AutoSize = true;
            label3.Location = new Point(358, 61);
            label3.Name = "label3";
            label3.Size = new Size(28, 14);
            label3.TabIndex = 9;
            label3.Text = "مبلغ";
            label4.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label4.AutoSize = true;
            label4.Location = new Point(354, 89);
            label4.Name = "label4";
            label4.Size = new Size(29, 14);
            label4.TabIndex = 10;
            label4.Text = "تاريخ";
            label4.Click += label4_Click;
            label5.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label5.AutoSize = true;
            label5.Location = new Point(332, 118);
            label5.Name = "label5";
            label5.Size = new Size(53, 14);
            label5.TabIndex = 11;
            label5.Text = "شرح دوم";
            label5.Click += label5_Click;
            label6.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label6.AutoSize = true;
            label6.Location = new Point(326, 145);
            label6.Name = "label6";
            label6.Size = new Size(59, 14);
            label6.TabIndex = 12;
            label6.Text = "شرح سوم";
            label6.Click += label6_Click;
            label7.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label7.AutoSize = true;
            label7.Location = new Point(322, 173);
            label7.Name = "label7";
            label7.Size = new Size(65, 14);
            label7.TabIndex = 13;
            label7.Text = "شرح چهارم";
            textBox7.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textBox7.BorderStyle = BorderStyle.FixedSingle;
            textBox7.Location = new Point(12, 198);
            textBox7.Name = "textBox7";
            textBox7.Size = new Size(363, 22);
            textBox7.TabIndex = 14;
            textBox7.Tag = "null,ou";
            textBox7.Leave += textBox7_Leave;
            textBox7.Enter += textBox7_Enter;
            textBox8.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textBox8.BorderStyle = BorderStyle.FixedSingle;
            textBox8.Location = new Point(12, 234);
            textBox8.Name = "textBox8";
            textBox8.Size = new Size(189, 22);
            textBox8.TabIndex = 15;
            textBox8.Leave += textBox8_Leave;
            textBox8.Enter += textBox8_Enter;
            bt_chang_printchk_select.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            bt_chang_printchk_select.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            bt_chang_printchk_select.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            bt_chang_printchk_select.Location = new Point(323, 226);
            bt_chang_printchk_select.Name = "bt_chang_printchk_select";
            bt_chang_printchk_select.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            bt_chang_printchk_select.Office2007CustomColor = Color.SteelBlue;
            bt_chang_printchk_select.Size = new Size(60, 60);
            bt_chang_printchk_select.TabIndex = 16;
            bt_chang_printchk_select.Tag = "pr";
            bt_chang_printchk_select.Text = "چاپ";
            bt_chang_printchk_select.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            bt_chang_printchk_select.Click += bt_chang_printchk_select_Click;
            bt_chang_printchk_select.Leave += bt_chang_printchk_select_Leave;
            bt_chang_printchk_select.Enter += bt_chang_printchk_select_Enter;
            button1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            button1.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            button1.Location = new Point(263, 226);
            button1.Name = "button1";
            button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            button1.Office2007CustomColor = Color.SteelBlue;
            button1.Size = new Size(60, 60);
            button1.TabIndex = 17;
            button1.Tag = "ex";
            button1.Text = "خروج";
            button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            button1.Leave += button1_Leave;
            button1.Enter += button1_Enter;
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(397, 291);
            Controls.Add(button1);
            Controls.Add(bt_chang_printchk_select);
            Controls.Add(textBox8);
            Controls.Add(textBox7);
            Controls.Add(label7);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(textBox6);
            Controls.Add(textBox5);
            Controls.Add(textBox4);
            Controls.Add(textBox3);
            Controls.Add(textBox2);
            Controls.Add(textBox1);
            Controls.Add(comboBox1);
            Name = "printchk_print";
            Text = "چاپ چك";
            Load += printchk_print_Load;
            Leave += printchk_print_Leave;
            FormClosing += printchk_print_FormClosing;
            Resize += printchk_print_Resize;
            ResumeLayout(false);
            PerformLayout();
        }

        private UIComboBox comboBox1;

        private TextBox textBox1;

        private TextBox textBox2;

        private TextBox textBox3;

        private TextBox textBox4;

        private TextBox textBox5;

        private TextBox textBox6;

        private Label label1;

        private Label label2;

        private Label label3;

        private Label label4;

        private Label label5;

        private Label label6;

        private Label label7;

        private TextBox textBox7;

        private TextBox textBox8;

        private UIButton bt_chang_printchk_select;

        private UIButton button1;

        private IContainer components = null;
    }
}
