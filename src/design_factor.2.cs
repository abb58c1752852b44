/*
 * Sets position, size, text, grouping and event handlers for this form's option controls.
 */
using System;

using System.Drawing;

using System.Windows.Forms;
using Janus.Windows.UI.Dock;

namespace CYVELIN
{
    public partial class design_factor : orginal1
    {
        private void InitializeComponentPart4()
        {
            this.A5tb_wfjoz.Size = new System.Drawing.Size(33, 20);
            this.A5tb_wfjoz.TabIndex = 83;
            this.A5tb_wfjoz.Text = "0";
            this.A5tb_wfjoz.Enter += new System.EventHandler(this.A5tb_wfjoz_Enter);
            this.A5tb_wfjoz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.A5tb_wfjoz_KeyDown);
            this.A5tb_wfjoz.Leave += new System.EventHandler(this.A5tb_wfjoz_Leave);
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(164, 5);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(23, 14);
            this.label20.TabIndex = 84;
            this.label20.Text = "cm";
            // 
            // A5chbx_pnamkala
            // 
            this.A5chbx_pnamkala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.A5chbx_pnamkala.BackColor = System.Drawing.Color.Transparent;
            this.A5chbx_pnamkala.Location = new System.Drawing.Point(700, 20);
            this.A5chbx_pnamkala.Name = "A5chbx_pnamkala";
            this.A5chbx_pnamkala.Size = new System.Drawing.Size(82, 19);
            this.A5chbx_pnamkala.TabIndex = 79;
            this.A5chbx_pnamkala.Text = "چاپ نام کالا";
            // 
            // A5tb_wnamkala
            // 
            this.A5tb_wnamkala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.A5tb_wnamkala.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_wnamkala.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.A5tb_wnamkala.Location = new System.Drawing.Point(608, 19);
            this.A5tb_wnamkala.MaxLength = 5;
            this.A5tb_wnamkala.Name = "A5tb_wnamkala";
            this.A5tb_wnamkala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_wnamkala.Size = new System.Drawing.Size(37, 20);
            this.A5tb_wnamkala.TabIndex = 80;
            this.A5tb_wnamkala.Text = "0";
            this.A5tb_wnamkala.Enter += new System.EventHandler(this.A5tb_wnamkala_Enter);
            this.A5tb_wnamkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.A5tb_wnamkala_KeyDown);
            this.A5tb_wnamkala.Leave += new System.EventHandler(this.A5tb_wnamkala_Leave);
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(613, 5);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(23, 14);
            this.label21.TabIndex = 68;
            this.label21.Text = "cm";
            // 
            // A5tb_wbox
            // 
            this.A5tb_wbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.A5tb_wbox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_wbox.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.A5tb_wbox.Location = new System.Drawing.Point(608, 44);
            this.A5tb_wbox.MaxLength = 5;
            this.A5tb_wbox.Name = "A5tb_wbox";
            this.A5tb_wbox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_wbox.Size = new System.Drawing.Size(37, 20);
            this.A5tb_wbox.TabIndex = 65;
            this.A5tb_wbox.Text = "0";
            this.A5tb_wbox.Enter += new System.EventHandler(this.A5tb_wbox_Enter);
            this.A5tb_wbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.A5tb_wbox_KeyDown);
            this.A5tb_wbox.Leave += new System.EventHandler(this.A5tb_wbox_Leave);
            // 
            // A5chbx_pbox
            // 
            this.A5chbx_pbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.A5chbx_pbox.BackColor = System.Drawing.Color.Transparent;
            this.A5chbx_pbox.Location = new System.Drawing.Point(687, 45);
            this.A5chbx_pbox.Name = "A5chbx_pbox";
            this.A5chbx_pbox.Size = new System.Drawing.Size(95, 19);
            this.A5chbx_pbox.TabIndex = 25;
            this.A5chbx_pbox.Text = "چاپ ضریب کالا";
            // 
            // uiGroupBox7
            // 
            this.uiGroupBox7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox7.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox7.Controls.Add(this.A5cmb_factorType);
            this.uiGroupBox7.Controls.Add(this.A5chbx_active_pstimal);
            this.uiGroupBox7.Controls.Add(this.editBox1);
            this.uiGroupBox7.Controls.Add(this.editBox2);
            this.uiGroupBox7.Controls.Add(this.label6);
            this.uiGroupBox7.Controls.Add(this.label7);
            this.uiGroupBox7.Controls.Add(this.label8);
            this.uiGroupBox7.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.Size = new System.Drawing.Size(788, 40);
            this.uiGroupBox7.TabIndex = 6;
            this.uiGroupBox7.Text = "انتخاب شکل فاکتور";
            // 
            // A5cmb_factorType
            // 
            this.A5cmb_factorType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.A5cmb_factorType.Location = new System.Drawing.Point(416, 550);
            this.A5cmb_factorType.Name = "A5cmb_factorType";
            this.A5cmb_factorType.Size = new System.Drawing.Size(28, 22);
            this.A5cmb_factorType.TabIndex = 9;
            this.A5cmb_factorType.Tag = "label8";
            this.A5cmb_factorType.Visible = false;
            this.A5cmb_factorType.Enter += new System.EventHandler(this.A5cmb_factorType_Enter);
            this.A5cmb_factorType.Leave += new System.EventHandler(this.A5cmb_factorType_Leave);
            // 
            // A5chbx_active_pstimal
            // 
            this.A5chbx_active_pstimal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.A5chbx_active_pstimal.BackColor = System.Drawing.Color.Transparent;
            this.A5chbx_active_pstimal.Location = new System.Drawing.Point(601, 15);
            this.A5chbx_active_pstimal.Name = "A5chbx_active_pstimal";
            this.A5chbx_active_pstimal.Size = new System.Drawing.Size(176, 18);
            this.A5chbx_active_pstimal.TabIndex = 54;
            this.A5chbx_active_pstimal.Text = "فعال بودن تنظیمات چاپ فاکتور";
            // 
            // editBox1
            // 
            this.editBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.editBox1.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.editBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBox1.ForeColor = System.Drawing.Color.Maroon;
            this.editBox1.Location = new System.Drawing.Point(7, 11);
            this.editBox1.Name = "editBox1";
            this.editBox1.ReadOnly = true;
            this.editBox1.Size = new System.Drawing.Size(55, 21);
            this.editBox1.TabIndex = 53;
            this.editBox1.Tag = "label6";
            this.editBox1.Visible = false;
            // 
            // editBox2
            // 
            this.editBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.editBox2.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.editBox2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBox2.ForeColor = System.Drawing.Color.Maroon;
            this.editBox2.Location = new System.Drawing.Point(137, 12);
            this.editBox2.Name = "editBox2";
            this.editBox2.ReadOnly = true;
            this.editBox2.Size = new System.Drawing.Size(38, 21);
            this.editBox2.TabIndex = 52;
            this.editBox2.Tag = "label7";
            this.editBox2.Visible = false;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(66, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 51;
            this.label6.Text = "جهت چاپ:";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(178, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 14);
            this.label7.TabIndex = 50;
            this.label7.Text = "اندازه کاغذ :";
            this.label7.Visible = false;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(534, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 14);
            this.label8.TabIndex = 12;
            this.label8.Text = "نوع فاکتور :\r\n";
            this.label8.Visible = false;
            // 
            // chbx_sort_kala_view
            // 
            this.chbx_sort_kala_view.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_sort_kala_view.BackColor = System.Drawing.Color.Transparent;
            this.chbx_sort_kala_view.Location = new System.Drawing.Point(72, 179);
            this.chbx_sort_kala_view.Name = "chbx_sort_kala_view";
            this.chbx_sort_kala_view.Size = new System.Drawing.Size(327, 18);
            this.chbx_sort_kala_view.TabIndex = 20;
            this.chbx_sort_kala_view.Text = "مرتب سازی کالا در گردش حساب بر اساس حروف الفبا";
            this.chbx_sort_kala_view.CheckedChanged += new System.EventHandler(this.uiCheckBox2_CheckedChanged_1);
            // 
            // chbx_seal_baz
            // 
            this.chbx_seal_baz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_seal_baz.BackColor = System.Drawing.Color.Transparent;
            this.chbx_seal_baz.Location = new System.Drawing.Point(72, 154);
            this.chbx_seal_baz.Name = "chbx_seal_baz";
            this.chbx_seal_baz.Size = new System.Drawing.Size(327, 18);
            this.chbx_seal_baz.TabIndex = 12;
            this.chbx_seal_baz.Text = "امکان ثبت تعداد روز بازپرداخت در فروش";
            // 
            // chbx_view_sanad
            // 
            this.chbx_view_sanad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_view_sanad.BackColor = System.Drawing.Color.Transparent;
            this.chbx_view_sanad.Location = new System.Drawing.Point(72, 127);
            this.chbx_view_sanad.Name = "chbx_view_sanad";
            this.chbx_view_sanad.Size = new System.Drawing.Size(327, 18);
            this.chbx_view_sanad.TabIndex = 11;
            this.chbx_view_sanad.Text = "امکان مشاهده سند حسابداری پس از ثبت فاکتورها";
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox5.Controls.Add(this.rb_am_kala);
            this.uiGroupBox5.Controls.Add(this.rb_am_last);
            this.uiGroupBox5.Location = new System.Drawing.Point(28, 450);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(427, 51);
            this.uiGroupBox5.TabIndex = 19;
            this.uiGroupBox5.Text = "وضعیت درصد عوارض ومالیات ";
            this.uiGroupBox5.Click += new System.EventHandler(this.uiGroupBox5_Click);
            // 
            // rb_am_kala
            // 
            this.rb_am_kala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rb_am_kala.AutoSize = true;
            this.rb_am_kala.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rb_am_kala.Location = new System.Drawing.Point(278, 21);
            this.rb_am_kala.Name = "rb_am_kala";
            this.rb_am_kala.Size = new System.Drawing.Size(143, 18);
            this.rb_am_kala.TabIndex = 0;
            this.rb_am_kala.TabStop = true;
            this.rb_am_kala.Text = "از لیست کالا خوانده شود";
            this.rb_am_kala.UseVisualStyleBackColor = true;
            // 
            // rb_am_last
            // 
            this.rb_am_last.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rb_am_last.AutoSize = true;
            this.rb_am_last.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rb_am_last.Location = new System.Drawing.Point(30, 21);
            this.rb_am_last.Name = "rb_am_last";
            this.rb_am_last.Size = new System.Drawing.Size(214, 18);
            this.rb_am_last.TabIndex = 1;
            this.rb_am_last.TabStop = true;
            this.rb_am_last.Text = "آخرین درصد وارد شده در خریدهای قبلی";
            this.rb_am_last.UseVisualStyleBackColor = true;
            // 
            // chbx_expdat_active
            // 
            this.chbx_expdat_active.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_expdat_active.BackColor = System.Drawing.Color.Transparent;
            this.chbx_expdat_active.Location = new System.Drawing.Point(112, 48);
            this.chbx_expdat_active.Name = "chbx_expdat_active";
            this.chbx_expdat_active.Size = new System.Drawing.Size(287, 18);
            this.chbx_expdat_active.TabIndex = 8;
            this.chbx_expdat_active.Text = "فعال سازی تاریخ انقضا";
            // 
            // chbx_euprice_active
            // 
            this.chbx_euprice_active.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_euprice_active.BackColor = System.Drawing.Color.Transparent;
            this.chbx_euprice_active.Location = new System.Drawing.Point(212, 21);
            this.chbx_euprice_active.Name = "chbx_euprice_active";
            this.chbx_euprice_active.Size = new System.Drawing.Size(187, 18);
            this.chbx_euprice_active.TabIndex = 7;
            this.chbx_euprice_active.Text = "فعال سازی قیمت مصرف کننده";
            // 
            // chbx_chkpric_bay
            // 
            this.chbx_chkpric_bay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_chkpric_bay.BackColor = System.Drawing.Color.Transparent;
            this.chbx_chkpric_bay.Location = new System.Drawing.Point(530, 154);
            this.chbx_chkpric_bay.Name = "chbx_chkpric_bay";
            this.chbx_chkpric_bay.Size = new System.Drawing.Size(239, 18);
            this.chbx_chkpric_bay.TabIndex = 5;
            this.chbx_chkpric_bay.Text = "چک کردن محدوده قیمت در ثبت فاکتور خرید";
            // 
            // uiGroupBox16
            // 
            this.uiGroupBox16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox16.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox16.Controls.Add(this.rd_yes_kart);
            this.uiGroupBox16.Controls.Add(this.rd_no_kart);
            this.uiGroupBox16.Location = new System.Drawing.Point(461, 450);
            this.uiGroupBox16.Name = "uiGroupBox16";
            this.uiGroupBox16.Size = new System.Drawing.Size(314, 51);
            this.uiGroupBox16.TabIndex = 18;
            this.uiGroupBox16.Text = "حالت پیش فرض وضعیت استفاده از کارت خوان ";
            // 
            // rd_yes_kart
            // 
            this.rd_yes_kart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rd_yes_kart.AutoSize = true;
            this.rd_yes_kart.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rd_yes_kart.Location = new System.Drawing.Point(215, 21);
            this.rd_yes_kart.Name = "rd_yes_kart";
            this.rd_yes_kart.Size = new System.Drawing.Size(54, 18);
            this.rd_yes_kart.TabIndex = 0;
            this.rd_yes_kart.TabStop = true;
            this.rd_yes_kart.Text = "فعال";
            this.rd_yes_kart.UseVisualStyleBackColor = true;
            // 
            // rd_no_kart
            // 
            this.rd_no_kart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rd_no_kart.AutoSize = true;
            this.rd_no_kart.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rd_no_kart.Location = new System.Drawing.Point(91, 21);
            this.rd_no_kart.Name = "rd_no_kart";
            this.rd_no_kart.Size = new System.Drawing.Size(73, 18);
            this.rd_no_kart.TabIndex = 1;
            this.rd_no_kart.TabStop = true;
            this.rd_no_kart.Text = "غیر فعال";
            this.rd_no_kart.UseVisualStyleBackColor = true;
            // 
            // grbx_daysasnad
            // 
            this.grbx_daysasnad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.grbx_daysasnad.BackColor = System.Drawing.Color.Transparent;
            this.grbx_daysasnad.Controls.Add(this.label39);
            this.grbx_daysasnad.Controls.Add(this.tb_dayedit);
            this.grbx_daysasnad.Controls.Add(this.label30);
            this.grbx_daysasnad.Location = new System.Drawing.Point(26, 283);
            this.grbx_daysasnad.Name = "grbx_daysasnad";
            this.grbx_daysasnad.Size = new System.Drawing.Size(370, 71);
            this.grbx_daysasnad.TabIndex = 16;
            this.grbx_daysasnad.Text = "امکان تغییر اسناد به تعداد روز مشخص";
            // 
            // label39
            // 
            this.label39.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(149, 36);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(43, 13);
            this.label39.TabIndex = 48;
            this.label39.Text = "روز قبل";
            // 
            // tb_dayedit
            // 
            this.tb_dayedit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_dayedit.Location = new System.Drawing.Point(193, 32);
            this.tb_dayedit.Name = "tb_dayedit";
            this.tb_dayedit.Size = new System.Drawing.Size(53, 20);
            this.tb_dayedit.TabIndex = 47;
            this.tb_dayedit.Tag = "null,in";
            this.tb_dayedit.Text = "0";
            this.tb_dayedit.Enter += new System.EventHandler(this.tb_dayedit_Enter);
            this.tb_dayedit.Leave += new System.EventHandler(this.tb_dayedit_Leave);
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(245, 36);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(101, 13);
            this.label30.TabIndex = 12;
            this.label30.Text = "امکان تغییر اسناد تا ";
            // 
            // chbx_usegift_lastpric
            // 
            this.chbx_usegift_lastpric.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_usegift_lastpric.BackColor = System.Drawing.Color.Transparent;
            this.chbx_usegift_lastpric.Location = new System.Drawing.Point(474, 127);
            this.chbx_usegift_lastpric.Name = "chbx_usegift_lastpric";
            this.chbx_usegift_lastpric.Size = new System.Drawing.Size(295, 18);
            this.chbx_usegift_lastpric.TabIndex = 4;
            this.chbx_usegift_lastpric.Text = "در نظر گرفتن کالای جایزه در قیمت تمام شده خرید";
            // 
            // grbx_rank
            // 
            this.grbx_rank.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.grbx_rank.BackColor = System.Drawing.Color.Transparent;
            this.grbx_rank.Controls.Add(this.num_month_ranking);
            this.grbx_rank.Controls.Add(this.cmb_base_ranking);
            this.grbx_rank.Controls.Add(this.label16);
            this.grbx_rank.Controls.Add(this.label26);
            this.grbx_rank.Location = new System.Drawing.Point(405, 281);
            this.grbx_rank.Name = "grbx_rank";
            this.grbx_rank.Size = new System.Drawing.Size(370, 71);
            this.grbx_rank.TabIndex = 15;
            this.grbx_rank.Text = "تنظیمات رتبه بندی مشتری";
            // 
            // num_month_ranking
            // 
            this.num_month_ranking.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.num_month_ranking.Location = new System.Drawing.Point(6, 38);
            this.num_month_ranking.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.num_month_ranking.Name = "num_month_ranking";
            this.num_month_ranking.Size = new System.Drawing.Size(43, 20);
            this.num_month_ranking.TabIndex = 14;
            this.num_month_ranking.Tag = "label26,in";
            this.num_month_ranking.Enter += new System.EventHandler(this.num_month_ranking_Enter);
            this.num_month_ranking.Leave += new System.EventHandler(this.num_month_ranking_Leave);
            // 
            // cmb_base_ranking
            // 
            this.cmb_base_ranking.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmb_base_ranking.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_base_ranking.Location = new System.Drawing.Point(125, 38);
            this.cmb_base_ranking.Name = "cmb_base_ranking";
            this.cmb_base_ranking.Size = new System.Drawing.Size(110, 22);
            this.cmb_base_ranking.TabIndex = 8;
            this.cmb_base_ranking.Tag = "label16,in";
            this.cmb_base_ranking.Enter += new System.EventHandler(this.cmb_base_ranking_Enter);
            this.cmb_base_ranking.Leave += new System.EventHandler(this.cmb_base_ranking_Leave);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(235, 41);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(123, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "مبنای رتبه بندی مشتری :";
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(50, 41);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(66, 13);
            this.label26.TabIndex = 13;
            this.label26.Text = "چند ماه آخر :";
            // 
            // grbx_pricoutrang
            // 
            this.grbx_pricoutrang.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.grbx_pricoutrang.BackColor = System.Drawing.Color.Transparent;
            this.grbx_pricoutrang.Controls.Add(this.rd_price_continue);
            this.grbx_pricoutrang.Controls.Add(this.rd_price_nocontinue);
            this.grbx_pricoutrang.Location = new System.Drawing.Point(28, 205);
            this.grbx_pricoutrang.Name = "grbx_pricoutrang";
            this.grbx_pricoutrang.Size = new System.Drawing.Size(371, 75);
            this.grbx_pricoutrang.TabIndex = 14;
            this.grbx_pricoutrang.Text = "تنظیمات پیغام برای قیمت خارج از محدوده";
            // 
            // rd_price_continue
            // 
            this.rd_price_continue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rd_price_continue.Location = new System.Drawing.Point(23, 27);
            this.rd_price_continue.Name = "rd_price_continue";
            this.rd_price_continue.Size = new System.Drawing.Size(143, 31);
            this.rd_price_continue.TabIndex = 12;
            this.rd_price_continue.Text = "امکان ادامه عملیات";
            // 
            // rd_price_nocontinue
            // 
            this.rd_price_nocontinue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rd_price_nocontinue.Location = new System.Drawing.Point(205, 31);
            this.rd_price_nocontinue.Name = "rd_price_nocontinue";
            this.rd_price_nocontinue.Size = new System.Drawing.Size(143, 23);
            this.rd_price_nocontinue.TabIndex = 11;
            this.rd_price_nocontinue.Text = "جلوگیری از ادامه عملیات";
            // 
            // uiGroupBox8
            // 
            this.uiGroupBox8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox8.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox8.Controls.Add(this.rd_2_paydate);
            this.uiGroupBox8.Controls.Add(this.rd_just_paydate);
            this.uiGroupBox8.Location = new System.Drawing.Point(25, 358);
            this.uiGroupBox8.Name = "uiGroupBox8";
            this.uiGroupBox8.Size = new System.Drawing.Size(750, 86);
            this.uiGroupBox8.TabIndex = 17;
            this.uiGroupBox8.Text = "جمع مانده چک ها";
            // 
            // rd_2_paydate
            // 
            this.rd_2_paydate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rd_2_paydate.Location = new System.Drawing.Point(1, 47);
            this.rd_2_paydate.Name = "rd_2_paydate";
            this.rd_2_paydate.Size = new System.Drawing.Size(738, 31);
            this.rd_2_paydate.TabIndex = 12;
            this.rd_2_paydate.Text = "چک هایی که تاریخ سررسید آنها نرسیده است و چک هایی که تاریخ سررسید آنها گذشته است ولی هنوز پاس نشده است یا خرج نشده است";
            // 
            // rd_just_paydate
            // 
            this.rd_just_paydate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rd_just_paydate.Location = new System.Drawing.Point(459, 22);
            this.rd_just_paydate.Name = "rd_just_paydate";
            this.rd_just_paydate.Size = new System.Drawing.Size(277, 23);
            this.rd_just_paydate.TabIndex = 11;
            this.rd_just_paydate.Text = "فقط چک هایی که تاریخ سررسید آنها نرسیده است";
            // 
            // chbx_active_avma
            // 
            this.chbx_active_avma.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_active_avma.BackColor = System.Drawing.Color.Transparent;
            this.chbx_active_avma.Location = new System.Drawing.Point(567, 101);
            this.chbx_active_avma.Name = "chbx_active_avma";
            this.chbx_active_avma.Size = new System.Drawing.Size(202, 18);
            this.chbx_active_avma.TabIndex = 3;
            this.chbx_active_avma.Text = "فعال سازی عوارض و مالیات";
            // 
            // grbx_pgardesh
            // 
            this.grbx_pgardesh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.grbx_pgardesh.BackColor = System.Drawing.Color.Transparent;
            this.grbx_pgardesh.Controls.Add(this.rd_phesab_a5_landscp);
            this.grbx_pgardesh.Controls.Add(this.rd_phesab_landscape);
            this.grbx_pgardesh.Controls.Add(this.rd_phesab_portriot);
            this.grbx_pgardesh.Location = new System.Drawing.Point(405, 205);
            this.grbx_pgardesh.Name = "grbx_pgardesh";
            this.grbx_pgardesh.Size = new System.Drawing.Size(372, 75);
            this.grbx_pgardesh.TabIndex = 13;
            this.grbx_pgardesh.Text = "نوع پرینت گردش حساب";
            // 
            // rd_phesab_a5_landscp
            // 
            this.rd_phesab_a5_landscp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rd_phesab_a5_landscp.Location = new System.Drawing.Point(20, 33);
            this.rd_phesab_a5_landscp.Name = "rd_phesab_a5_landscp";
            this.rd_phesab_a5_landscp.Size = new System.Drawing.Size(103, 23);
            this.rd_phesab_a5_landscp.TabIndex = 12;
            this.rd_phesab_a5_landscp.Text = "A5 پرینت معمولی";
            // 
            // rd_phesab_landscape
            // 
            this.rd_phesab_landscape.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rd_phesab_landscape.Location = new System.Drawing.Point(140, 33);
            this.rd_phesab_landscape.Name = "rd_phesab_landscape";
            this.rd_phesab_landscape.Size = new System.Drawing.Size(146, 23);
            this.rd_phesab_landscape.TabIndex = 11;
            this.rd_phesab_landscape.Text = "A4 عرضی همراه با کالاها";
            // 
            // rd_phesab_portriot
            // 
            this.rd_phesab_portriot.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rd_phesab_portriot.Location = new System.Drawing.Point(292, 33);
            this.rd_phesab_portriot.Name = "rd_phesab_portriot";
            this.rd_phesab_portriot.Size = new System.Drawing.Size(69, 23);
            this.rd_phesab_portriot.TabIndex = 10;
            this.rd_phesab_portriot.Text = "A4 طولی";
            // 
            // chbx_p_resid_factor
            // 
            this.chbx_p_resid_factor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_p_resid_factor.BackColor = System.Drawing.Color.Transparent;
            this.chbx_p_resid_factor.Location = new System.Drawing.Point(197, 101);
            this.chbx_p_resid_factor.Name = "chbx_p_resid_factor";
            this.chbx_p_resid_factor.Size = new System.Drawing.Size(202, 18);
            this.chbx_p_resid_factor.TabIndex = 10;
            this.chbx_p_resid_factor.Text = "امکان چاپ رسید فاکتور";
            // 
            // chbx_use_yadd
            // 
            this.chbx_use_yadd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_use_yadd.BackColor = System.Drawing.Color.Transparent;
            this.chbx_use_yadd.Location = new System.Drawing.Point(472, 76);
            this.chbx_use_yadd.Name = "chbx_use_yadd";
            this.chbx_use_yadd.Size = new System.Drawing.Size(297, 18);
            this.chbx_use_yadd.TabIndex = 2;
            this.chbx_use_yadd.Text = "امکان استفاده از یادداشت کالا در خرید و فروش";
            // 
            // chbx_change_datesanad
            // 
            this.chbx_change_datesanad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_change_datesanad.BackColor = System.Drawing.Color.Transparent;
            this.chbx_change_datesanad.Location = new System.Drawing.Point(567, 179);
            this.chbx_change_datesanad.Name = "chbx_change_datesanad";
            this.chbx_change_datesanad.Size = new System.Drawing.Size(202, 18);
            this.chbx_change_datesanad.TabIndex = 6;
            this.chbx_change_datesanad.Text = "امکان تغییر تاریخ اسناد";
            // 
            // chbx_pricview_ppage
            // 
            this.chbx_pricview_ppage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_pricview_ppage.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pricview_ppage.Location = new System.Drawing.Point(445, 48);
            this.chbx_pricview_ppage.Name = "chbx_pricview_ppage";
            this.chbx_pricview_ppage.Size = new System.Drawing.Size(324, 18);
            this.chbx_pricview_ppage.TabIndex = 1;
            this.chbx_pricview_ppage.Text = "امکان مشاهده آخرین قیمت خرید در فرم بررسی قیمت ها";
            // 
            // chbx_pricview_fpage
            // 
            this.chbx_pricview_fpage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_pricview_fpage.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pricview_fpage.Location = new System.Drawing.Point(482, 21);
            this.chbx_pricview_fpage.Name = "chbx_pricview_fpage";
            this.chbx_pricview_fpage.Size = new System.Drawing.Size(287, 18);
            this.chbx_pricview_fpage.TabIndex = 0;
            this.chbx_pricview_fpage.Text = "امکان مشاهده آخرین قیمت خرید در فرم فروش";
            this.chbx_pricview_fpage.CheckedChanged += new System.EventHandler(this.chbx_pricview_fpage_CheckedChanged);
            // 
            // uiCheckBox5
            // 
            this.uiCheckBox5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiCheckBox5.BackColor = System.Drawing.Color.Transparent;
            this.uiCheckBox5.Location = new System.Drawing.Point(211, 76);
            this.uiCheckBox5.Name = "uiCheckBox5";
            this.uiCheckBox5.Size = new System.Drawing.Size(189, 18);
            this.uiCheckBox5.TabIndex = 9;
            this.uiCheckBox5.Text = "استفاده اجباري از دسته چك";
            // 
            // uiGroupBox10
            // 
            this.uiGroupBox10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox10.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox10.Controls.Add(this.rb_SortModeTarikhSabt);
            this.uiGroupBox10.Controls.Add(this.rb_SortModeTarikhSanad);
            this.uiGroupBox10.Location = new System.Drawing.Point(239, 301);
            this.uiGroupBox10.Name = "uiGroupBox10";
            this.uiGroupBox10.Size = new System.Drawing.Size(190, 89);
            this.uiGroupBox10.TabIndex = 26;
            this.uiGroupBox10.Text = "مرتب سازی اسناد کل";
            // 
            // rb_SortModeTarikhSabt
            // 
            this.rb_SortModeTarikhSabt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rb_SortModeTarikhSabt.AutoSize = true;
            this.rb_SortModeTarikhSabt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rb_SortModeTarikhSabt.Location = new System.Drawing.Point(23, 29);
            this.rb_SortModeTarikhSabt.Name = "rb_SortModeTarikhSabt";
            this.rb_SortModeTarikhSabt.Size = new System.Drawing.Size(151, 18);
            this.rb_SortModeTarikhSabt.TabIndex = 3;
            this.rb_SortModeTarikhSabt.TabStop = true;
            this.rb_SortModeTarikhSabt.Text = "براساس تاریخ ثبت اطلاعات";
            this.rb_SortModeTarikhSabt.UseVisualStyleBackColor = true;
            // 
            // rb_SortModeTarikhSanad
            // 
            this.rb_SortModeTarikhSanad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rb_SortModeTarikhSanad.AutoSize = true;
            this.rb_SortModeTarikhSanad.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rb_SortModeTarikhSanad.Location = new System.Drawing.Point(57, 57);
            this.rb_SortModeTarikhSanad.Name = "rb_SortModeTarikhSanad";
            this.rb_SortModeTarikhSanad.Size = new System.Drawing.Size(117, 18);
            this.rb_SortModeTarikhSanad.TabIndex = 2;
            this.rb_SortModeTarikhSanad.TabStop = true;
            this.rb_SortModeTarikhSanad.Text = "بر اساس تاریخ سند";
            this.rb_SortModeTarikhSanad.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox6.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox6.Controls.Add(this.rb_TasvieCalcAuto);
            this.uiGroupBox6.Controls.Add(this.rb_TasvieCalcManual);
            this.uiGroupBox6.Location = new System.Drawing.Point(74, 301);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(151, 89);
            this.uiGroupBox6.TabIndex = 25;
            this.uiGroupBox6.Text = "نوع محاسبات تسویه";
            // 
            // rb_TasvieCalcAuto
            // 
            this.rb_TasvieCalcAuto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rb_TasvieCalcAuto.AutoSize = true;
            this.rb_TasvieCalcAuto.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rb_TasvieCalcAuto.Location = new System.Drawing.Point(60, 29);
            this.rb_TasvieCalcAuto.Name = "rb_TasvieCalcAuto";
            this.rb_TasvieCalcAuto.Size = new System.Drawing.Size(68, 18);
            this.rb_TasvieCalcAuto.TabIndex = 3;
            this.rb_TasvieCalcAuto.TabStop = true;
            this.rb_TasvieCalcAuto.Text = "اتوماتیک";
            this.rb_TasvieCalcAuto.UseVisualStyleBackColor = true;
            // 
            // rb_TasvieCalcManual
            // 
            this.rb_TasvieCalcManual.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rb_TasvieCalcManual.AutoSize = true;
            this.rb_TasvieCalcManual.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rb_TasvieCalcManual.Location = new System.Drawing.Point(69, 57);
            this.rb_TasvieCalcManual.Name = "rb_TasvieCalcManual";
            this.rb_TasvieCalcManual.Size = new System.Drawing.Size(59, 18);
            this.rb_TasvieCalcManual.TabIndex = 2;
            this.rb_TasvieCalcManual.TabStop = true;
            this.rb_TasvieCalcManual.Text = "دستی";
            this.rb_TasvieCalcManual.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox4.Controls.Add(this.chk_sabtFuture);
            this.uiGroupBox4.Controls.Add(this.txtEDate);
            this.uiGroupBox4.Controls.Add(this.label5);
            this.uiGroupBox4.Controls.Add(this.txtFDate);
            this.uiGroupBox4.Controls.Add(this.label4);
            this.uiGroupBox4.Location = new System.Drawing.Point(435, 301);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(316, 89);
            this.uiGroupBox4.TabIndex = 24;
            this.uiGroupBox4.Text = "محدوده تاریخی ثبت سند";
            // 
            // chk_sabtFuture
            // 
            this.chk_sabtFuture.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chk_sabtFuture.BackColor = System.Drawing.Color.Transparent;
            this.chk_sabtFuture.Location = new System.Drawing.Point(13, 57);
            this.chk_sabtFuture.Name = "chk_sabtFuture";
            this.chk_sabtFuture.Size = new System.Drawing.Size(291, 18);
            this.chk_sabtFuture.TabIndex = 17;
            this.chk_sabtFuture.Text = "امکان ثبت سند به تاریخ آینده";
            // 
            // txtEDate
            // 
            this.txtEDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtEDate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.txtEDate.Location = new System.Drawing.Point(7, 29);
            this.txtEDate.Name = "txtEDate";
            this.txtEDate.Size = new System.Drawing.Size(74, 20);
            this.txtEDate.TabIndex = 16;
            this.txtEDate.Tag = "label5,in";
            this.txtEDate.Enter += new System.EventHandler(this.txtEDate_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(87, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "تاریخ پایان";
            // 
            // txtFDate
            // 
            this.txtFDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtFDate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.txtFDate.Location = new System.Drawing.Point(165, 29);
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(74, 20);
            this.txtFDate.TabIndex = 14;
            this.txtFDate.Tag = "label4,in";
            this.txtFDate.Enter += new System.EventHandler(this.txtFDate_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(245, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "تاریخ شروع";
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox3.Controls.Add(this.rb_ac_type1);
            this.uiGroupBox3.Controls.Add(this.rb_ac_type2);
            this.uiGroupBox3.Location = new System.Drawing.Point(11, 432);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(214, 76);
            this.uiGroupBox3.TabIndex = 23;
            this.uiGroupBox3.Text = "نوع سیستم حسابداری";
            // 
            // rb_ac_type1
            // 
            this.rb_ac_type1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rb_ac_type1.AutoSize = true;
            this.rb_ac_type1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rb_ac_type1.Location = new System.Drawing.Point(141, 21);
            this.rb_ac_type1.Name = "rb_ac_type1";
            this.rb_ac_type1.Size = new System.Drawing.Size(63, 18);
            this.rb_ac_type1.TabIndex = 1;
            this.rb_ac_type1.Text = "ادواری";
            this.rb_ac_type1.UseVisualStyleBackColor = true;
            // 
            // rb_ac_type2
            // 
            this.rb_ac_type2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rb_ac_type2.AutoSize = true;
            this.rb_ac_type2.Checked = true;
            this.rb_ac_type2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rb_ac_type2.Location = new System.Drawing.Point(156, 46);
            this.rb_ac_type2.Name = "rb_ac_type2";
            this.rb_ac_type2.Size = new System.Drawing.Size(48, 18);
            this.rb_ac_type2.TabIndex = 0;
            this.rb_ac_type2.TabStop = true;
            this.rb_ac_type2.Text = "دائم";
            this.rb_ac_type2.UseVisualStyleBackColor = true;
            // 
            // groupbox_kala_sarfasl
            // 
            this.groupbox_kala_sarfasl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupbox_kala_sarfasl.BackColor = System.Drawing.Color.Transparent;
            this.groupbox_kala_sarfasl.Controls.Add(this.rb_kala_s1);
            this.groupbox_kala_sarfasl.Controls.Add(this.rb_kala_s2);
            this.groupbox_kala_sarfasl.Location = new System.Drawing.Point(231, 432);
            this.groupbox_kala_sarfasl.Name = "groupbox_kala_sarfasl";
            this.groupbox_kala_sarfasl.Size = new System.Drawing.Size(299, 76);
            this.groupbox_kala_sarfasl.TabIndex = 22;
            this.groupbox_kala_sarfasl.Text = "نوع وضعیت سر فصلهای کالا";
            // 
            // rb_kala_s1
            // 
            this.rb_kala_s1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rb_kala_s1.AutoSize = true;
            this.rb_kala_s1.Checked = true;
            this.rb_kala_s1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rb_kala_s1.Location = new System.Drawing.Point(36, 21);
            this.rb_kala_s1.Name = "rb_kala_s1";
            this.rb_kala_s1.Size = new System.Drawing.Size(242, 18);
            this.rb_kala_s1.TabIndex = 1;
            this.rb_kala_s1.TabStop = true;
            this.rb_kala_s1.Text = "هر کالا دارای سرفصل مجزا در حسابداری باشد";
            this.rb_kala_s1.UseVisualStyleBackColor = true;
            // 
            // rb_kala_s2
            // 
            this.rb_kala_s2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rb_kala_s2.AutoSize = true;
            this.rb_kala_s2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rb_kala_s2.Location = new System.Drawing.Point(60, 46);
            this.rb_kala_s2.Name = "rb_kala_s2";
            this.rb_kala_s2.Size = new System.Drawing.Size(218, 18);
            this.rb_kala_s2.TabIndex = 0;
            this.rb_kala_s2.Text = "استفاده از یک سرفصل برای تمامی کالاها";
            this.rb_kala_s2.UseVisualStyleBackColor = true;
            // 
            // chbx_daynumb
            // 
            this.chbx_daynumb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_daynumb.BackColor = System.Drawing.Color.Transparent;
            this.chbx_daynumb.Location = new System.Drawing.Point(460, 256);
            this.chbx_daynumb.Name = "chbx_daynumb";
            this.chbx_daynumb.Size = new System.Drawing.Size(291, 18);
            this.chbx_daynumb.TabIndex = 9;
            this.chbx_daynumb.Text = "استفاده اجباری از تعداد روز باز پرداخت";
            // 
            // panel_pc
            // 
            this.panel_pc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel_pc.BackColor = System.Drawing.Color.Transparent;
            this.panel_pc.Controls.Add(this.cmb_pc_name);
            this.panel_pc.Controls.Add(this.label3);
            this.panel_pc.Location = new System.Drawing.Point(74, 228);
            this.panel_pc.Name = "panel_pc";
            this.panel_pc.Size = new System.Drawing.Size(316, 67);
            this.panel_pc.TabIndex = 20;
            this.panel_pc.Text = "کامپیوتر آپدیت کننده سایت";
            this.panel_pc.Visible = false;
            // 
            // cmb_pc_name
            // 
            this.cmb_pc_name.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmb_pc_name.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_pc_name.Location = new System.Drawing.Point(23, 27);
            this.cmb_pc_name.Name = "cmb_pc_name";
            this.cmb_pc_name.Size = new System.Drawing.Size(203, 22);
            this.cmb_pc_name.TabIndex = 0;
            this.cmb_pc_name.Tag = "label3,in";
            this.cmb_pc_name.Enter += new System.EventHandler(this.cmb_pc_name_Enter);
            this.cmb_pc_name.Leave += new System.EventHandler(this.cmb_pc_name_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(230, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "محل focus:";
            // 
            // chb_update_site
            // 
            this.chb_update_site.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chb_update_site.BackColor = System.Drawing.Color.Transparent;
            this.chb_update_site.Location = new System.Drawing.Point(90, 202);
            this.chb_update_site.Name = "chb_update_site";
            this.chb_update_site.Size = new System.Drawing.Size(291, 19);
            this.chb_update_site.TabIndex = 18;
            this.chb_update_site.Text = "فعال سازی آپ دیت اتوماتیک سایت";
            this.chb_update_site.Visible = false;
            this.chb_update_site.CheckedChanged += new System.EventHandler(this.chb_update_site_CheckedChanged);
            // 
            // chbx_tasvie
            // 
            this.chbx_tasvie.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_tasvie.BackColor = System.Drawing.Color.Transparent;
            this.chbx_tasvie.Location = new System.Drawing.Point(460, 228);
            this.chbx_tasvie.Name = "chbx_tasvie";
            this.chbx_tasvie.Size = new System.Drawing.Size(291, 18);
            this.chbx_tasvie.TabIndex = 8;
            this.chbx_tasvie.Text = "غیر فعال کردن محاسبات تسویه";
            this.chbx_tasvie.CheckedChanged += new System.EventHandler(this.chbx_tasvie_CheckedChanged);
            // 
            // cmb_raghsati
            // 
            this.cmb_raghsati.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmb_raghsati.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
        }
    }
}
