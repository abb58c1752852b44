using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
	public partial class design_factor : CYVELIN.orginal1
	{
        private void InitializeComponentPart5()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            // 
            // cmb_raghsati
            // 
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "10";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "100";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "1000";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "10000";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "100000";
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "1000000";
            this.cmb_raghsati.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6});
            this.cmb_raghsati.Location = new System.Drawing.Point(54, 175);
            this.cmb_raghsati.Name = "cmb_raghsati";
            this.cmb_raghsati.Size = new System.Drawing.Size(106, 22);
            this.cmb_raghsati.TabIndex = 17;
            this.cmb_raghsati.Tag = "label53,in";
            this.cmb_raghsati.Enter += new System.EventHandler(this.cmb_raghsati_Enter);
            this.cmb_raghsati.Leave += new System.EventHandler(this.cmb_raghsati_Leave);
            // 
            // label53
            // 
            this.label53.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.Location = new System.Drawing.Point(166, 178);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(192, 13);
            this.label53.TabIndex = 16;
            this.label53.Text = "دقت رند کردن اقساط در فروش اقساطی :";
            // 
            // count_d
            // 
            this.count_d.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.count_d.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.count_d.Location = new System.Drawing.Point(442, 200);
            this.count_d.Name = "count_d";
            this.count_d.Size = new System.Drawing.Size(67, 20);
            this.count_d.TabIndex = 7;
            this.count_d.Tag = "label52,in";
            this.count_d.Enter += new System.EventHandler(this.count_d_Enter);
            this.count_d.Leave += new System.EventHandler(this.count_d_Leave);
            // 
            // label52
            // 
            this.label52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.Location = new System.Drawing.Point(522, 204);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(210, 13);
            this.label52.TabIndex = 18;
            this.label52.Text = "تعداد روزها ی  پیش نمایش چکهای دریافتنی:";
            // 
            // count_p
            // 
            this.count_p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.count_p.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.count_p.Location = new System.Drawing.Point(442, 162);
            this.count_p.Name = "count_p";
            this.count_p.Size = new System.Drawing.Size(67, 20);
            this.count_p.TabIndex = 6;
            this.count_p.Tag = "label51,in";
            this.count_p.Enter += new System.EventHandler(this.count_p_Enter);
            this.count_p.Leave += new System.EventHandler(this.count_p_Leave);
            // 
            // label51
            // 
            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Location = new System.Drawing.Point(515, 166);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(213, 13);
            this.label51.TabIndex = 16;
            this.label51.Text = "تعداد روزها ی  پیش نمایش چکهای پرداختنی :";
            // 
            // chbx_tozihfactor
            // 
            this.chbx_tozihfactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_tozihfactor.BackColor = System.Drawing.Color.Transparent;
            this.chbx_tozihfactor.Location = new System.Drawing.Point(192, 108);
            this.chbx_tozihfactor.Name = "chbx_tozihfactor";
            this.chbx_tozihfactor.Size = new System.Drawing.Size(189, 18);
            this.chbx_tozihfactor.TabIndex = 13;
            this.chbx_tozihfactor.Text = "چاپ توضیحات فاکتور فروش";
            // 
            // chbx_phaval_anbar
            // 
            this.chbx_phaval_anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_phaval_anbar.BackColor = System.Drawing.Color.Transparent;
            this.chbx_phaval_anbar.Location = new System.Drawing.Point(192, 12);
            this.chbx_phaval_anbar.Name = "chbx_phaval_anbar";
            this.chbx_phaval_anbar.Size = new System.Drawing.Size(189, 18);
            this.chbx_phaval_anbar.TabIndex = 10;
            this.chbx_phaval_anbar.Text = "چاپ حواله برای انبار مرکزی";
            // 
            // chbx_visitorper_kasrtakh
            // 
            this.chbx_visitorper_kasrtakh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_visitorper_kasrtakh.BackColor = System.Drawing.Color.Transparent;
            this.chbx_visitorper_kasrtakh.Location = new System.Drawing.Point(460, 108);
            this.chbx_visitorper_kasrtakh.Name = "chbx_visitorper_kasrtakh";
            this.chbx_visitorper_kasrtakh.Size = new System.Drawing.Size(291, 18);
            this.chbx_visitorper_kasrtakh.TabIndex = 4;
            this.chbx_visitorper_kasrtakh.Text = "محاسبه حق العمل ویزیتور بعد از کسر تخفیف درصدی  ";
            // 
            // chbx_addkala_bay
            // 
            this.chbx_addkala_bay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_addkala_bay.BackColor = System.Drawing.Color.Transparent;
            this.chbx_addkala_bay.Location = new System.Drawing.Point(464, 84);
            this.chbx_addkala_bay.Name = "chbx_addkala_bay";
            this.chbx_addkala_bay.Size = new System.Drawing.Size(287, 18);
            this.chbx_addkala_bay.TabIndex = 3;
            this.chbx_addkala_bay.Text = "امکان اضافه شدن کالای تکراری در خرید";
            // 
            // chbx_calc_numb
            // 
            this.chbx_calc_numb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_calc_numb.BackColor = System.Drawing.Color.Transparent;
            this.chbx_calc_numb.Location = new System.Drawing.Point(464, 132);
            this.chbx_calc_numb.Name = "chbx_calc_numb";
            this.chbx_calc_numb.Size = new System.Drawing.Size(287, 18);
            this.chbx_calc_numb.TabIndex = 5;
            this.chbx_calc_numb.Text = "امکان محاسبه موجودی کالا در هنگام فروش کالا";
            // 
            // chbx_visitor
            // 
            this.chbx_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_visitor.BackColor = System.Drawing.Color.Transparent;
            this.chbx_visitor.Location = new System.Drawing.Point(94, 132);
            this.chbx_visitor.Name = "chbx_visitor";
            this.chbx_visitor.Size = new System.Drawing.Size(287, 18);
            this.chbx_visitor.TabIndex = 14;
            this.chbx_visitor.Text = "تعریف اجباری ویزیتور";
            // 
            // chbx_addkala_forosh
            // 
            this.chbx_addkala_forosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_addkala_forosh.BackColor = System.Drawing.Color.Transparent;
            this.chbx_addkala_forosh.Location = new System.Drawing.Point(464, 60);
            this.chbx_addkala_forosh.Name = "chbx_addkala_forosh";
            this.chbx_addkala_forosh.Size = new System.Drawing.Size(287, 18);
            this.chbx_addkala_forosh.TabIndex = 2;
            this.chbx_addkala_forosh.Text = "اضافه شدن تعداد کالا در فروش مجدد در یک فاکتور";
            // 
            // chbx_lastprice_view
            // 
            this.chbx_lastprice_view.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_lastprice_view.BackColor = System.Drawing.Color.Transparent;
            this.chbx_lastprice_view.Location = new System.Drawing.Point(464, 36);
            this.chbx_lastprice_view.Name = "chbx_lastprice_view";
            this.chbx_lastprice_view.Size = new System.Drawing.Size(287, 18);
            this.chbx_lastprice_view.TabIndex = 1;
            this.chbx_lastprice_view.Text = "امکان مشاهده آخرین قیمت فروش در فرم تعداد";
            // 
            // gbx_comp
            // 
            this.gbx_comp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_comp.BackColor = System.Drawing.Color.Transparent;
            this.gbx_comp.Controls.Add(this.rd_pricwithkasr);
            this.gbx_comp.Controls.Add(this.rd_pricwithoutkasr);
            this.gbx_comp.Location = new System.Drawing.Point(536, 430);
            this.gbx_comp.Name = "gbx_comp";
            this.gbx_comp.Size = new System.Drawing.Size(215, 76);
            this.gbx_comp.TabIndex = 21;
            this.gbx_comp.Text = "انتخاب کلید پیش فرض";
            // 
            // rd_pricwithkasr
            // 
            this.rd_pricwithkasr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_pricwithkasr.AutoSize = true;
            this.rd_pricwithkasr.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rd_pricwithkasr.Location = new System.Drawing.Point(58, 21);
            this.rd_pricwithkasr.Name = "rd_pricwithkasr";
            this.rd_pricwithkasr.Size = new System.Drawing.Size(145, 18);
            this.rd_pricwithkasr.TabIndex = 1;
            this.rd_pricwithkasr.TabStop = true;
            this.rd_pricwithkasr.Text = "قیمت خرید با کسر تخفیف";
            this.rd_pricwithkasr.UseVisualStyleBackColor = true;
            // 
            // rd_pricwithoutkasr
            // 
            this.rd_pricwithoutkasr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_pricwithoutkasr.AutoSize = true;
            this.rd_pricwithoutkasr.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rd_pricwithoutkasr.Location = new System.Drawing.Point(44, 46);
            this.rd_pricwithoutkasr.Name = "rd_pricwithoutkasr";
            this.rd_pricwithoutkasr.Size = new System.Drawing.Size(159, 18);
            this.rd_pricwithoutkasr.TabIndex = 0;
            this.rd_pricwithoutkasr.TabStop = true;
            this.rd_pricwithoutkasr.Text = "قیمت خرید بدون کسر تخفیف";
            this.rd_pricwithoutkasr.UseVisualStyleBackColor = true;
            // 
            // chbx_comp
            // 
            this.chbx_comp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_comp.BackColor = System.Drawing.Color.Transparent;
            this.chbx_comp.Location = new System.Drawing.Point(34, 156);
            this.chbx_comp.Name = "chbx_comp";
            this.chbx_comp.Size = new System.Drawing.Size(347, 19);
            this.chbx_comp.TabIndex = 15;
            this.chbx_comp.Text = "مقایسه قیمت فروش با قیمت خرید";
            this.chbx_comp.CheckedChanged += new System.EventHandler(this.chbx_comp_CheckedChanged);
            // 
            // tb_factorp_num
            // 
            this.tb_factorp_num.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_factorp_num.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_factorp_num.Location = new System.Drawing.Point(90, 77);
            this.tb_factorp_num.Name = "tb_factorp_num";
            this.tb_factorp_num.Size = new System.Drawing.Size(69, 20);
            this.tb_factorp_num.TabIndex = 12;
            this.tb_factorp_num.Tag = "label2,in";
            this.tb_factorp_num.Enter += new System.EventHandler(this.tb_factorp_num_Enter);
            this.tb_factorp_num.Leave += new System.EventHandler(this.tb_factorp_num_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(165, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(205, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "تعداد نسخه های چاپ فاکتور برای بار اول :";
            // 
            // tb_havalnum
            // 
            this.tb_havalnum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_havalnum.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_havalnum.Location = new System.Drawing.Point(90, 34);
            this.tb_havalnum.Name = "tb_havalnum";
            this.tb_havalnum.Size = new System.Drawing.Size(69, 20);
            this.tb_havalnum.TabIndex = 11;
            this.tb_havalnum.Tag = "label1,in";
            this.tb_havalnum.Enter += new System.EventHandler(this.tb_havalnum_Enter);
            this.tb_havalnum.Leave += new System.EventHandler(this.tb_havalnum_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(231, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "تعداد نسخه های حواله انبار :";
            // 
            // uiCheckBox1
            // 
            this.uiCheckBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiCheckBox1.Location = new System.Drawing.Point(475, 11);
            this.uiCheckBox1.Name = "uiCheckBox1";
            this.uiCheckBox1.Size = new System.Drawing.Size(276, 19);
            this.uiCheckBox1.TabIndex = 0;
            this.uiCheckBox1.Text = "امكان انبار منفي";
            // 
            // cmb_factorType
            // 
            this.cmb_factorType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmb_factorType.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_factorType.Location = new System.Drawing.Point(272, 579);
            this.cmb_factorType.Name = "cmb_factorType";
            this.cmb_factorType.Size = new System.Drawing.Size(157, 22);
            this.cmb_factorType.TabIndex = 9;
            this.cmb_factorType.Tag = "label9,in";
            this.cmb_factorType.Visible = false;
            this.cmb_factorType.SelectedIndexChanged += new System.EventHandler(this.cmb_factorType_SelectedValueChanged);
            this.cmb_factorType.Enter += new System.EventHandler(this.cmb_factorType_Enter);
            this.cmb_factorType.Leave += new System.EventHandler(this.cmb_factorType_Leave);
            // 
            // btn_preview
            // 
            this.btn_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_preview.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_preview.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_preview.Location = new System.Drawing.Point(602, 563);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_preview.ShowFocusRectangle = false;
            this.btn_preview.Size = new System.Drawing.Size(109, 60);
            this.btn_preview.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_preview.TabIndex = 4;
            this.btn_preview.Tag = "sh";
            this.btn_preview.Text = "پیش نمایش فاکتور";
            this.btn_preview.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_preview.Click += new System.EventHandler(this.btn_preview_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(539, 563);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new System.Drawing.Point(715, 563);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(73, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 0;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت و خروج";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(8, 563);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 10;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // design_factor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 631);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.cmb_factorType);
            this.Controls.Add(this.btn_preview);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.koliset);
            this.Name = "design_factor";
            this.Tag = "sh";
            this.Text = "طراحی فاکتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.setprog_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.setprog_FormClosed);
            this.Load += new System.EventHandler(this.setprog_Load);
            this.Shown += new System.EventHandler(this.setprog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.setprog_KeyDown);
            this.Leave += new System.EventHandler(this.setprog_Leave);
            this.Resize += new System.EventHandler(this.design_factor_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.koliset)).EndInit();
            this.koliset.ResumeLayout(false);
            this.uiTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupd_sizeftxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupd_sizefnumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_omabkol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_oeuprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ofbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_oyadkala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_oavma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ofkol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_okol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ounit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_optk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ojoz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_otakh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ofjoz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_onumbtxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_onamkala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_obox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_factortype)).EndInit();
            this.grbx_factortype.ResumeLayout(false);
            this.grbx_factortype.PerformLayout();
            this.uiTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox9)).EndInit();
            this.uiGroupBox9.ResumeLayout(false);
            this.uiGroupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.A5nupd_sizeftxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5nupd_sizefnumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_omabkol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_oeuprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_ofbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_oyadkala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_oavma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_ofkol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_okol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_ounit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_optk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_ojoz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_otakh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_ofjoz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_onumbtxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_onamkala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_obox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).EndInit();
            this.uiGroupBox7.ResumeLayout(false);
            this.uiGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox16)).EndInit();
            this.uiGroupBox16.ResumeLayout(false);
            this.uiGroupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_daysasnad)).EndInit();
            this.grbx_daysasnad.ResumeLayout(false);
            this.grbx_daysasnad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_rank)).EndInit();
            this.grbx_rank.ResumeLayout(false);
            this.grbx_rank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_month_ranking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_pricoutrang)).EndInit();
            this.grbx_pricoutrang.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox8)).EndInit();
            this.uiGroupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grbx_pgardesh)).EndInit();
            this.grbx_pgardesh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox10)).EndInit();
            this.uiGroupBox10.ResumeLayout(false);
            this.uiGroupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupbox_kala_sarfasl)).EndInit();
            this.groupbox_kala_sarfasl.ResumeLayout(false);
            this.groupbox_kala_sarfasl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_pc)).EndInit();
            this.panel_pc.ResumeLayout(false);
            this.panel_pc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbx_comp)).EndInit();
            this.gbx_comp.ResumeLayout(false);
            this.gbx_comp.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
