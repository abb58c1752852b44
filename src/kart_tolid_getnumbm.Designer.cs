using System;
using System.Windows.Forms;

namespace CYVELIN
{
    public class kart_tolid_getnumbm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public kart_tolid_getnumbm(kart_tolid t)
        {
            frm_free_tolid = t;
            InitializeComponent();
        }
        void tolid_getnumbm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) CYVELIN.myclass.s.showcalculator();
        }
        private void tb_per_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_price.Focus();
            }

        }
        void sabt()
        {
            Janus.Windows.GridEX.GridEX dg = (Janus.Windows.GridEX.GridEX)frm_free_tolid.tc.TabPages[2].Controls["uiGroupBox3"].Controls["dg_list_prc_kart"];
            if (Convert.ToInt32(this.Tag) == 1)
            {
                if (dg.RowCount > 0)
                {
                    if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 1))
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        tb_numbkala.SelectAll();
                        tb_numbkala.Focus();
                    }
                    else if (!mainclass.IsNumeric(tb_per.Text, "", 0, 1))
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا درصد قیمت از قیمت کل را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        tb_per.SelectAll();
                        tb_per.Focus();
                    }
                    else
                    {
                        {
                            long id = Convert.ToInt64(dg.GetRow().Cells["id"].Value);
                            decimal numb = Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                            string unit = dg.GetRow().Cells["unit"].Value.ToString();
                            decimal per = Convert.ToDecimal(tb_per.Text);
                            if (per > 100)
                            {
                                System.Windows.Forms.MessageBox.Show("لطفا درصد قیمت از قیمت کل را اصلاح  كنيد این عدد حداکثر می تواند 100 باشد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                tb_per.SelectAll();
                                tb_per.Focus();
                            }
                            else
                            {
                                bool f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + id));
                                int box = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + id));
                                if (f_j == false)
                                {
                                    if (Math.Floor(numb / (decimal)box) != numb / (decimal)box)
                                    {
                                        System.Windows.Forms.MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                                        tb_numbkala.Focus();
                                        return;
                                    }

                                }
                                if (box != 1)
                                    if (numb != Math.Floor(numb))
                                    {
                                        System.Windows.Forms.MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                                        tb_numbkala.Focus();
                                        return;
                                    }
                                if (main.chk_len_adad(tb_numbkala.ToString(), 1) == false) return;
                                if (!mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 1))
                                {
                                    System.Windows.Forms.MessageBox.Show("لطفا قیمت ثابت را اصلاح کنید");
                                    tb_price.Focus();
                                    tb_price.SelectAll();

                                }
                                else if (main.chk_len_adad(tb_price.Text.Replace(",", ""), 0) == false)
                                {
                                    tb_price.Focus();
                                    tb_price.SelectAll();

                                }
                                else
                                {
                                    int id1 = Convert.ToInt32(frm_free_tolid.dg_kart_tolid.GetValue("id").ToString());

                                    if (run_sp.kart_tolid_ins(tb_namkala.Text, id, numb, unit, 2, per, nf, "0", "0", "0", "0", "", id1, ""))
                                    {
                                        frm_free_tolid.fill_prcdg_free();
                                        this.Close();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
                if (Convert.ToInt32(this.Tag) == 2)
                {
                    if (frm_free_tolid.dg_list_prc_kart.RowCount > 0)
                    {
                        long id = Convert.ToInt64(frm_free_tolid.dg_list_prc_kart.GetRow().Cells["id"].Value);
                        if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 1))
                        {
                            System.Windows.Forms.MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tb_numbkala.SelectAll();
                            tb_numbkala.Focus();
                            return;
                        }
                        decimal numb = Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                        string unit = frm_free_tolid.dg_list_prc_kart.GetRow().Cells["unit"].Value.ToString();
                        if (!mainclass.IsNumeric(tb_per.Text, "", 0, 1))
                        {
                            System.Windows.Forms.MessageBox.Show("لطفا درصد قیمت از قیمت کل را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tb_per.SelectAll();
                            tb_per.Focus();
                            return;
                        }
                        int per = Convert.ToInt32(mainclass.Nz(tb_per.Text, "0"));
                        if (!mainclass.IsNumeric(tb_per.Text.Trim(), "اين عدد قابل ثبت نيست", 1, 0))
                        {
                            tb_per.Focus();
                            return;
                        }

                        if (per > 100)
                        {
                            System.Windows.Forms.MessageBox.Show("درصد نمی تواند بزرگتر از 100 باشد", "cyvelin", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (per < 0)
                        {
                            System.Windows.Forms.MessageBox.Show("درصد نمی تواند منفی  باشد", "cyvelin", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (string.IsNullOrEmpty(tb_price.Text.Replace(",", "")))
                        {
                            tb_price.Text = "0";
                        }
                        if (!mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 1))
                        {
                            System.Windows.Forms.MessageBox.Show("این عبارت ارزش عددی ندارد", "cyvelin", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tb_price.Focus();
                            return;
                        }
                        int price = 0;
                        price = Convert.ToInt32(tb_price.Text.Replace(",", ""));

                        if (price > 0 && per > 0)
                        {
                            System.Windows.Forms.MessageBox.Show("تنها یکی از روشهای درصد قیمت با قیمت ثابت قابل استفاده است لطفا یکی از مقادیر وارد شده برای قیمت یا درصد را صفر کنید ", "cyvelin", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tb_per.Focus();
                            return;

                        }
                        int cb_box1_ = Convert.ToInt32(cb_box1.Checked);
                        int rb_auto_ = Convert.ToInt32(rb_auto.Checked);
                        int rb_add_ = Convert.ToInt32(rb_add.Checked);

                        bool f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + id));
                        int box = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + id));
                        if (f_j == false)
                        {
                            if (Math.Floor(numb / (decimal)box) != numb / (decimal)box)
                            {
                                System.Windows.Forms.MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                                tb_numbkala.Focus();
                                return;
                            }

                        }
                        if (box != 1)
                            if (numb != Math.Floor(numb))
                            {
                                System.Windows.Forms.MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                                tb_numbkala.Focus();
                                return;
                            }
                        if (main.chk_len_adad(tb_numbkala.ToString(), 1) == false) return;
                        if (!mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 1))
                        {
                            System.Windows.Forms.MessageBox.Show("لطفا قیمت ثابت را اصلاح کنید");
                            tb_price.Focus();
                            tb_price.SelectAll();
                            return;

                        }
                        else if (main.chk_len_adad(tb_price.Text.Replace(",", ""), 0) == false)
                        {
                            tb_price.Focus();
                            tb_price.SelectAll();
                            return;

                        }
                        {
                            int id1 = Convert.ToInt32(frm_free_tolid.dg_kart_tolid.GetValue("id").ToString());

                            if (run_sp.kart_tolid_ins_m(tb_namkala.Text, id, numb, unit, 2, per, price, cb_box1_, rb_auto_, rb_add_, nf, id1))
                            {
                                frm_free_tolid.fill_prcdg_free();
                                this.Close();
                            }
                        }
                    }
                }

        }
        private void tb_numbkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", "").Trim(), "اين عدد قابل قبول نيست", 1, 0))
            {
                tb_numbkala.Focus();
            }
            else
                myclass.s.tb_lw((TextBox)tb_numbkala);
        }
        private void tb_numbkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }

        }
        private void tolid_getnumbm_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            {
                Janus.Windows.GridEX.GridEX dg = (Janus.Windows.GridEX.GridEX)frm_free_tolid.tc.TabPages[2].Controls["uiGroupBox3"].Controls["dg_list_prc_kart"];
                Janus.Windows.GridEX.GridEX dg1 = (Janus.Windows.GridEX.GridEX)frm_free_tolid.tc.TabPages[0].Controls["dg_kart_tolid"];
                if (Convert.ToInt32(this.Tag) == 1)
                {
                    if (dg.RowCount > 0) tb_namkala.Text = dg.GetRow().Cells["nam"].Value.ToString();
                }
                else
                    if (Convert.ToInt32(this.Tag) == 2)
                    {
                        if (dg.RowCount > 0) tb_namkala.Text = dg.GetRow().Cells["nam"].Value.ToString();
                    }
                nf = Convert.ToInt32(dg1.GetValue("idtot").ToString());

            }
            myclass.s.frm_load(this);
        }
        private void tb_namkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }


        }
        private void tb_namkala_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew((TextBox)sender);
            myclass.s.enter(sender);
        }
        private void tb_namkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw((TextBox)sender);
        }
        private void tb_numbkala_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew((TextBox)sender);
            myclass.s.enter(sender);
            tb_numbkala.SelectAll();

        }
        private void tb_per_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew((TextBox)sender);
            myclass.s.enter(sender);
        }
        private void tb_per_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw((TextBox)tb_per);
            if (mainclass.IsNumeric(tb_per.Text, "", 0, 0))
            {
                if (System.Convert.ToDecimal(tb_per.Text) > 0)
                {
                    rb_add.Checked = false;
                    rb_auto.Checked = false;
                    uiGroupBox6.Enabled = false;
                }
                else
                {
                    uiGroupBox6.Enabled = true;
                }

            }
        }
        private void tolid_getnumbm_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void tb_price_TextChanged(object sender, EventArgs e)
        {
            tb_price.Text = mainclass.num_format(tb_price.Text);
            tb_price.Select(tb_price.Text.Length, 0);

        }

        private void tb_price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                cb_box1.Focus();
            }

        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            sabt();
        }

        private void tb_price_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 0))
            {
                if (System.Convert.ToDecimal(tb_price.Text.Replace(",", "")) > 0)
                {
                    rb_add.Checked = false;
                    rb_auto.Checked = false;
                    cb_box1.Checked = false;
                    cb_box1.Enabled = false;
                    uiGroupBox6.Enabled = false;

                }
                else
                {
                    uiGroupBox6.Enabled = true;
                    cb_box1.Enabled = true;
                }

            }

        }

        private void cb_box1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                button1.Focus();
            }
        }

        private void tb_price_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            tb_price.SelectAll();
        }

        private void tb_numbkala_TextChanged(object sender, EventArgs e)
        {
            tb_numbkala.Text = mainclass.num_format(tb_numbkala.Text);
            tb_numbkala.Select(tb_numbkala.Text.Length, 0);

        }



        private void kart_tolid_getnumbm_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tb_numbkala = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_namkala = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_per = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_price = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.cb_box1 = new System.Windows.Forms.CheckBox();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_auto = new System.Windows.Forms.RadioButton();
            this.rb_add = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_numbkala
            // 
            this.tb_numbkala.BackColor = System.Drawing.SystemColors.Window;
            this.tb_numbkala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_numbkala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_numbkala.Location = new System.Drawing.Point(15, 46);
            this.tb_numbkala.MaxLength = 21;
            this.tb_numbkala.Name = "tb_numbkala";
            this.tb_numbkala.Size = new System.Drawing.Size(225, 21);
            this.tb_numbkala.TabIndex = 1;
            this.tb_numbkala.Tag = "label1,in";
            this.tb_numbkala.TextChanged += new System.EventHandler(this.tb_numbkala_TextChanged);
            this.tb_numbkala.Enter += new System.EventHandler(this.tb_numbkala_Enter);
            this.tb_numbkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_numbkala_KeyDown);
            this.tb_numbkala.Leave += new System.EventHandler(this.tb_numbkala_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(248, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 14);
            this.label1.TabIndex = 18;
            this.label1.Text = "تعداد تولید شده:(فقط جزء)";
            // 
            // tb_namkala
            // 
            this.tb_namkala.BackColor = System.Drawing.SystemColors.Window;
            this.tb_namkala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_namkala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_namkala.Location = new System.Drawing.Point(16, 14);
            this.tb_namkala.Name = "tb_namkala";
            this.tb_namkala.ReadOnly = true;
            this.tb_namkala.Size = new System.Drawing.Size(224, 21);
            this.tb_namkala.TabIndex = 0;
            this.tb_namkala.TabStop = false;
            this.tb_namkala.Tag = "label4,in";
            this.tb_namkala.Enter += new System.EventHandler(this.tb_namkala_Enter);
            this.tb_namkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_namkala_KeyDown);
            this.tb_namkala.Leave += new System.EventHandler(this.tb_namkala_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(357, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 14);
            this.label4.TabIndex = 16;
            this.label4.Text = "نام کالا:";
            // 
            // tb_per
            // 
            this.tb_per.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_per.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_per.Location = new System.Drawing.Point(15, 79);
            this.tb_per.MaxLength = 9;
            this.tb_per.Name = "tb_per";
            this.tb_per.Size = new System.Drawing.Size(225, 21);
            this.tb_per.TabIndex = 2;
            this.tb_per.Tag = "label2,in";
            this.tb_per.Enter += new System.EventHandler(this.tb_per_Enter);
            this.tb_per.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_per_KeyDown);
            this.tb_per.Leave += new System.EventHandler(this.tb_per_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(260, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 14);
            this.label2.TabIndex = 20;
            this.label2.Text = "درصد قیمت از قیمت کل:";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // tb_price
            // 
            this.tb_price.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_price.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_price.Location = new System.Drawing.Point(15, 111);
            this.tb_price.MaxLength = 21;
            this.tb_price.Name = "tb_price";
            this.tb_price.Size = new System.Drawing.Size(225, 21);
            this.tb_price.TabIndex = 3;
            this.tb_price.Tag = "label2,in";
            this.tb_price.TextChanged += new System.EventHandler(this.tb_price_TextChanged);
            this.tb_price.Enter += new System.EventHandler(this.tb_price_Enter);
            this.tb_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_price_KeyDown);
            this.tb_price.Leave += new System.EventHandler(this.tb_price_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(261, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 14);
            this.label3.TabIndex = 22;
            this.label3.Text = "قیمت ثابت:(فقط جزء)";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.button1.Location = new System.Drawing.Point(357, 264);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(70, 65);
            this.button1.TabIndex = 6;
            this.button1.Tag = "sa";
            this.button1.Text = "ثبت";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.button2.Location = new System.Drawing.Point(287, 264);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.Size = new System.Drawing.Size(70, 65);
            this.button2.TabIndex = 7;
            this.button2.Tag = "ca";
            this.button2.Text = "انصراف";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cb_box1
            // 
            this.cb_box1.AutoSize = true;
            this.cb_box1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cb_box1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cb_box1.Location = new System.Drawing.Point(19, 225);
            this.cb_box1.Name = "cb_box1";
            this.cb_box1.Size = new System.Drawing.Size(90, 18);
            this.cb_box1.TabIndex = 5;
            this.cb_box1.Text = "اعمال هزینها";
            this.cb_box1.UseVisualStyleBackColor = true;
            this.cb_box1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_box1_KeyDown);
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox6.Controls.Add(this.rb_auto);
            this.uiGroupBox6.Controls.Add(this.rb_add);
            this.uiGroupBox6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiGroupBox6.Location = new System.Drawing.Point(175, 154);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(252, 103);
            this.uiGroupBox6.TabIndex = 4;
            this.uiGroupBox6.Text = "محاسبات اتوماتیک";
            // 
            // rb_auto
            // 
            this.rb_auto.AutoSize = true;
            this.rb_auto.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rb_auto.Location = new System.Drawing.Point(73, 25);
            this.rb_auto.Name = "rb_auto";
            this.rb_auto.Size = new System.Drawing.Size(146, 19);
            this.rb_auto.TabIndex = 0;
            this.rb_auto.TabStop = true;
            this.rb_auto.Text = "محاسبه اتوماتیک درصد";
            this.rb_auto.UseVisualStyleBackColor = true;
            // 
            // rb_add
            // 
            this.rb_add.AutoSize = true;
            this.rb_add.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rb_add.Location = new System.Drawing.Point(71, 66);
            this.rb_add.Name = "rb_add";
            this.rb_add.Size = new System.Drawing.Size(151, 19);
            this.rb_add.TabIndex = 1;
            this.rb_add.TabStop = true;
            this.rb_add.Text = "تخصیص وجه باقی مانده";
            this.rb_add.UseVisualStyleBackColor = true;
            // 
            // kart_tolid_getnumbm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(441, 339);
            this.Controls.Add(this.uiGroupBox6);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cb_box1);
            this.Controls.Add(this.tb_price);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_per);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_numbkala);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_namkala);
            this.Controls.Add(this.label4);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kart_tolid_getnumbm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "محصول تولید شده";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tolid_getnumbm_FormClosing);
            this.Load += new System.EventHandler(this.tolid_getnumbm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tolid_getnumbm_KeyDown);
            this.Resize += new System.EventHandler(this.kart_tolid_getnumbm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private kart_tolid frm_free_tolid;
        private int nf;
        private System.Windows.Forms.TextBox tb_numbkala;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_namkala;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_per;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_price;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton button2;
        private System.Windows.Forms.CheckBox cb_box1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private System.Windows.Forms.RadioButton rb_auto;
        private System.Windows.Forms.RadioButton rb_add;


    }
}
