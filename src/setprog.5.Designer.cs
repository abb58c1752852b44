using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Janus.Windows.GridEX;
namespace CYVELIN
{
	public partial class setprog : orginal1
	{
		private void InitializeComponentPart5()
		{
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem14 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem15 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem16 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem17 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem18 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem19 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem20 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem21 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem22 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem23 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem24 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem25 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem26 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem27 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem28 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem29 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem30 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem31 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem32 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem33 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem34 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem35 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem36 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem37 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem38 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem39 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem40 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem41 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem42 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem43 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem44 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem45 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem46 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem47 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem48 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem49 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem50 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem51 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem52 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem53 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem54 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem55 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem56 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem57 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem58 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem59 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem60 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem61 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem62 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem63 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem64 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem65 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem66 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem67 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem68 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem69 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem70 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem71 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem72 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem73 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem74 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem75 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem76 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem77 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem78 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem79 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem80 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem81 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem82 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem83 = new Janus.Windows.EditControls.UIComboBoxItem();
			this.chb_gfs87.CheckedChanged += new System.EventHandler(this.chb_gfs87_CheckedChanged);
			this.chb_gfs86.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.chb_gfs86.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs86.Location = new System.Drawing.Point(468, 135);
			this.chb_gfs86.Name = "chb_gfs86";
			this.chb_gfs86.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs86.TabIndex = 6;
			this.chb_gfs86.Text = "نمایش سطح 5 و سطح 6 در بیلان کلی عملکرد";
			this.chb_gfs85.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.chb_gfs85.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs85.Location = new System.Drawing.Point(468, 109);
			this.chb_gfs85.Name = "chb_gfs85";
			this.chb_gfs85.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs85.TabIndex = 5;
			this.chb_gfs85.Text = "نمایش سیستم حقوق و دستمزد";
			this.chb_gfs85.Visible = false;
			this.chb_gfs84.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.chb_gfs84.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs84.Location = new System.Drawing.Point(468, 83);
			this.chb_gfs84.Name = "chb_gfs84";
			this.chb_gfs84.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs84.TabIndex = 4;
			this.chb_gfs84.Text = "پیش گیری از ثبت خرید محصولات در فاکتور خرید";
			this.chb_gfs84.Visible = false;
			this.chb_gfs83.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.chb_gfs83.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs83.Location = new System.Drawing.Point(468, 57);
			this.chb_gfs83.Name = "chb_gfs83";
			this.chb_gfs83.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs83.TabIndex = 3;
			this.chb_gfs83.Text = "استفاده جهت سیستم حسابداری";
			this.chb_gfs83.Visible = false;
			this.chb_gfs82.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.chb_gfs82.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs82.Location = new System.Drawing.Point(468, 31);
			this.chb_gfs82.Name = "chb_gfs82";
			this.chb_gfs82.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs82.TabIndex = 2;
			this.chb_gfs82.Text = "فعال کردن کیف پول";
			this.chb_gfs81.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.chb_gfs81.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs81.Location = new System.Drawing.Point(424, 5);
			this.chb_gfs81.Name = "chb_gfs81";
			this.chb_gfs81.Size = new System.Drawing.Size(320, 19);
			this.chb_gfs81.TabIndex = 1;
			this.chb_gfs81.Text = "غیر فعال کردن دریافت کدهای سامانه در خرید وفروش";
			this.uiTabPage2.Controls.Add(this.cb_f20);
			this.uiTabPage2.Controls.Add(this.cb_f19);
			this.uiTabPage2.Controls.Add(this.cb_f18);
			this.uiTabPage2.Controls.Add(this.cb_f17);
			this.uiTabPage2.Controls.Add(this.cb_f16);
			this.uiTabPage2.Controls.Add(this.cb_f15);
			this.uiTabPage2.Controls.Add(this.cb_f14);
			this.uiTabPage2.Controls.Add(this.cb_f13);
			this.uiTabPage2.Controls.Add(this.cb_f12);
			this.uiTabPage2.Controls.Add(this.c_req20);
			this.uiTabPage2.Controls.Add(this.c_req19);
			this.uiTabPage2.Controls.Add(this.c_req18);
			this.uiTabPage2.Controls.Add(this.c_req17);
			this.uiTabPage2.Controls.Add(this.c_req16);
			this.uiTabPage2.Controls.Add(this.c_req15);
			this.uiTabPage2.Controls.Add(this.c_req14);
			this.uiTabPage2.Controls.Add(this.c_req13);
			this.uiTabPage2.Controls.Add(this.c_req12);
			this.uiTabPage2.Controls.Add(this.c_req11);
			this.uiTabPage2.Controls.Add(this.cb_f11);
			this.uiTabPage2.Controls.Add(this.cb_type20);
			this.uiTabPage2.Controls.Add(this.cb_type19);
			this.uiTabPage2.Controls.Add(this.cb_type18);
			this.uiTabPage2.Controls.Add(this.cb_type17);
			this.uiTabPage2.Controls.Add(this.cb_type16);
			this.uiTabPage2.Controls.Add(this.cb_type15);
			this.uiTabPage2.Controls.Add(this.cb_type14);
			this.uiTabPage2.Controls.Add(this.cb_type13);
			this.uiTabPage2.Controls.Add(this.cb_type12);
			this.uiTabPage2.Controls.Add(this.cb_type11);
			this.uiTabPage2.Controls.Add(this.tb_onvan20);
			this.uiTabPage2.Controls.Add(this.tb_onvan19);
			this.uiTabPage2.Controls.Add(this.tb_onvan18);
			this.uiTabPage2.Controls.Add(this.tb_onvan17);
			this.uiTabPage2.Controls.Add(this.tb_onvan16);
			this.uiTabPage2.Controls.Add(this.tb_onvan15);
			this.uiTabPage2.Controls.Add(this.tb_onvan14);
			this.uiTabPage2.Controls.Add(this.tb_onvan13);
			this.uiTabPage2.Controls.Add(this.tb_onvan11);
			this.uiTabPage2.Controls.Add(this.tb_onvan12);
			this.uiTabPage2.Controls.Add(this.cb_f10);
			this.uiTabPage2.Controls.Add(this.cb_f9);
			this.uiTabPage2.Controls.Add(this.cb_f8);
			this.uiTabPage2.Controls.Add(this.cb_f7);
			this.uiTabPage2.Controls.Add(this.cb_f6);
			this.uiTabPage2.Controls.Add(this.cb_f5);
			this.uiTabPage2.Controls.Add(this.cb_f4);
			this.uiTabPage2.Controls.Add(this.cb_f3);
			this.uiTabPage2.Controls.Add(this.cb_f2);
			this.uiTabPage2.Controls.Add(this.c_req10);
			this.uiTabPage2.Controls.Add(this.c_req9);
			this.uiTabPage2.Controls.Add(this.c_req8);
			this.uiTabPage2.Controls.Add(this.c_req7);
			this.uiTabPage2.Controls.Add(this.c_req6);
			this.uiTabPage2.Controls.Add(this.c_req5);
			this.uiTabPage2.Controls.Add(this.c_req4);
			this.uiTabPage2.Controls.Add(this.c_req3);
			this.uiTabPage2.Controls.Add(this.c_req2);
			this.uiTabPage2.Controls.Add(this.c_req1);
			this.uiTabPage2.Controls.Add(this.label24);
			this.uiTabPage2.Controls.Add(this.cb_f1);
			this.uiTabPage2.Controls.Add(this.label23);
			this.uiTabPage2.Controls.Add(this.cb_type10);
			this.uiTabPage2.Controls.Add(this.cb_type9);
			this.uiTabPage2.Controls.Add(this.cb_type8);
			this.uiTabPage2.Controls.Add(this.cb_type7);
			this.uiTabPage2.Controls.Add(this.cb_type6);
			this.uiTabPage2.Controls.Add(this.cb_type5);
			this.uiTabPage2.Controls.Add(this.cb_type4);
			this.uiTabPage2.Controls.Add(this.cb_type3);
			this.uiTabPage2.Controls.Add(this.cb_type2);
			this.uiTabPage2.Controls.Add(this.cb_type1);
			this.uiTabPage2.Controls.Add(this.tb_onvan10);
			this.uiTabPage2.Controls.Add(this.tb_onvan9);
			this.uiTabPage2.Controls.Add(this.tb_onvan8);
			this.uiTabPage2.Controls.Add(this.tb_onvan7);
			this.uiTabPage2.Controls.Add(this.tb_onvan6);
			this.uiTabPage2.Controls.Add(this.tb_onvan5);
			this.uiTabPage2.Controls.Add(this.tb_onvan4);
			this.uiTabPage2.Controls.Add(this.tb_onvan3);
			this.uiTabPage2.Controls.Add(this.tb_onvan1);
			this.uiTabPage2.Controls.Add(this.tb_onvan2);
			this.uiTabPage2.Controls.Add(this.label22);
			this.uiTabPage2.Controls.Add(this.label9);
			this.uiTabPage2.Location = new System.Drawing.Point(1, 22);
			this.uiTabPage2.Name = "uiTabPage2";
			this.uiTabPage2.Size = new System.Drawing.Size(788, 534);
			this.uiTabPage2.TabStop = true;
			this.uiTabPage2.Text = "سایر اطلاعات ورود وخروج انبار";
			this.uiTabPage2.Click += new System.EventHandler(this.uiTabPage2_Click);
			this.cb_f20.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cb_f20.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_f20.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			UIComboBoxItem1.FormatStyle.Alpha = 0;
			UIComboBoxItem1.IsSeparator = false;
			UIComboBoxItem1.Text = "غیر فعال";
			UIComboBoxItem2.FormatStyle.Alpha = 0;
			UIComboBoxItem2.IsSeparator = false;
			UIComboBoxItem2.Text = "فعال در ورود به انبار";
			UIComboBoxItem3.FormatStyle.Alpha = 0;
			UIComboBoxItem3.IsSeparator = false;
			UIComboBoxItem3.Text = "فعال در خروج از انبار";
			UIComboBoxItem4.FormatStyle.Alpha = 0;
			UIComboBoxItem4.IsSeparator = false;
			UIComboBoxItem4.Text = "فعال در ورود وخروج";
			this.cb_f20.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem1,
			UIComboBoxItem2,
			UIComboBoxItem3,
			UIComboBoxItem4});
			this.cb_f20.Location = new System.Drawing.Point(594, 501);
			this.cb_f20.Name = "cb_f20";
			this.cb_f20.Size = new System.Drawing.Size(139, 22);
			this.cb_f20.TabIndex = 76;
			this.cb_f20.Tag = "label53,in";
			this.cb_f20.SelectedIndexChanged += new System.EventHandler(this.cb_f20_SelectedIndexChanged);
			this.cb_f20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.cb_f19.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cb_f19.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_f19.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			UIComboBoxItem5.FormatStyle.Alpha = 0;
			UIComboBoxItem5.IsSeparator = false;
			UIComboBoxItem5.Text = "غیر فعال";
			UIComboBoxItem6.FormatStyle.Alpha = 0;
			UIComboBoxItem6.IsSeparator = false;
			UIComboBoxItem6.Text = "فعال در ورود به انبار";
			UIComboBoxItem7.FormatStyle.Alpha = 0;
			UIComboBoxItem7.IsSeparator = false;
			UIComboBoxItem7.Text = "فعال در خروج از انبار";
			UIComboBoxItem8.FormatStyle.Alpha = 0;
			UIComboBoxItem8.IsSeparator = false;
			UIComboBoxItem8.Text = "فعال در ورود وخروج";
			this.cb_f19.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem5,
			UIComboBoxItem6,
			UIComboBoxItem7,
			UIComboBoxItem8});
			this.cb_f19.Location = new System.Drawing.Point(594, 476);
			this.cb_f19.Name = "cb_f19";
			this.cb_f19.Size = new System.Drawing.Size(139, 22);
			this.cb_f19.TabIndex = 72;
			this.cb_f19.Tag = "label53,in";
			this.cb_f19.SelectedIndexChanged += new System.EventHandler(this.cb_f19_SelectedIndexChanged);
			this.cb_f19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.cb_f18.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cb_f18.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_f18.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			UIComboBoxItem9.FormatStyle.Alpha = 0;
			UIComboBoxItem9.IsSeparator = false;
			UIComboBoxItem9.Text = "غیر فعال";
			UIComboBoxItem10.FormatStyle.Alpha = 0;
			UIComboBoxItem10.IsSeparator = false;
			UIComboBoxItem10.Text = "فعال در ورود به انبار";
			UIComboBoxItem11.FormatStyle.Alpha = 0;
			UIComboBoxItem11.IsSeparator = false;
			UIComboBoxItem11.Text = "فعال در خروج از انبار";
			UIComboBoxItem12.FormatStyle.Alpha = 0;
			UIComboBoxItem12.IsSeparator = false;
			UIComboBoxItem12.Text = "فعال در ورود وخروج";
			this.cb_f18.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem9,
			UIComboBoxItem10,
			UIComboBoxItem11,
			UIComboBoxItem12});
			this.cb_f18.Location = new System.Drawing.Point(594, 451);
			this.cb_f18.Name = "cb_f18";
			this.cb_f18.Size = new System.Drawing.Size(139, 22);
			this.cb_f18.TabIndex = 68;
			this.cb_f18.Tag = "label53,in";
			this.cb_f18.SelectedIndexChanged += new System.EventHandler(this.cb_f18_SelectedIndexChanged);
			this.cb_f18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.cb_f17.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cb_f17.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_f17.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			UIComboBoxItem13.FormatStyle.Alpha = 0;
			UIComboBoxItem13.IsSeparator = false;
			UIComboBoxItem13.Text = "غیر فعال";
			UIComboBoxItem14.FormatStyle.Alpha = 0;
			UIComboBoxItem14.IsSeparator = false;
			UIComboBoxItem14.Text = "فعال در ورود به انبار";
			UIComboBoxItem15.FormatStyle.Alpha = 0;
			UIComboBoxItem15.IsSeparator = false;
			UIComboBoxItem15.Text = "فعال در خروج از انبار";
			UIComboBoxItem16.FormatStyle.Alpha = 0;
			UIComboBoxItem16.IsSeparator = false;
			UIComboBoxItem16.Text = "فعال در ورود وخروج";
			this.cb_f17.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem13,
			UIComboBoxItem14,
			UIComboBoxItem15,
			UIComboBoxItem16});
			this.cb_f17.Location = new System.Drawing.Point(594, 426);
			this.cb_f17.Name = "cb_f17";
			this.cb_f17.Size = new System.Drawing.Size(139, 22);
			this.cb_f17.TabIndex = 64;
			this.cb_f17.Tag = "label53,in";
			this.cb_f17.SelectedIndexChanged += new System.EventHandler(this.cb_f17_SelectedIndexChanged);
			this.cb_f17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.cb_f16.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cb_f16.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_f16.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			UIComboBoxItem17.FormatStyle.Alpha = 0;
			UIComboBoxItem17.IsSeparator = false;
			UIComboBoxItem17.Text = "غیر فعال";
			UIComboBoxItem18.FormatStyle.Alpha = 0;
			UIComboBoxItem18.IsSeparator = false;
			UIComboBoxItem18.Text = "فعال در ورود به انبار";
			UIComboBoxItem19.FormatStyle.Alpha = 0;
			UIComboBoxItem19.IsSeparator = false;
			UIComboBoxItem19.Text = "فعال در خروج از انبار";
			UIComboBoxItem20.FormatStyle.Alpha = 0;
			UIComboBoxItem20.IsSeparator = false;
			UIComboBoxItem20.Text = "فعال در ورود وخروج";
			this.cb_f16.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem17,
			UIComboBoxItem18,
			UIComboBoxItem19,
			UIComboBoxItem20});
			this.cb_f16.Location = new System.Drawing.Point(594, 401);
			this.cb_f16.Name = "cb_f16";
			this.cb_f16.Size = new System.Drawing.Size(139, 22);
			this.cb_f16.TabIndex = 60;
			this.cb_f16.Tag = "label53,in";
			this.cb_f16.SelectedIndexChanged += new System.EventHandler(this.cb_f16_SelectedIndexChanged);
			this.cb_f16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.cb_f15.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cb_f15.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_f15.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			UIComboBoxItem21.FormatStyle.Alpha = 0;
			UIComboBoxItem21.IsSeparator = false;
			UIComboBoxItem21.Text = "غیر فعال";
			UIComboBoxItem22.FormatStyle.Alpha = 0;
			UIComboBoxItem22.IsSeparator = false;
			UIComboBoxItem22.Text = "فعال در ورود به انبار";
			UIComboBoxItem23.FormatStyle.Alpha = 0;
			UIComboBoxItem23.IsSeparator = false;
			UIComboBoxItem23.Text = "فعال در خروج از انبار";
			UIComboBoxItem24.FormatStyle.Alpha = 0;
			UIComboBoxItem24.IsSeparator = false;
			UIComboBoxItem24.Text = "فعال در ورود وخروج";
			this.cb_f15.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem21,
			UIComboBoxItem22,
			UIComboBoxItem23,
			UIComboBoxItem24});
			this.cb_f15.Location = new System.Drawing.Point(594, 376);
			this.cb_f15.Name = "cb_f15";
			this.cb_f15.Size = new System.Drawing.Size(139, 22);
			this.cb_f15.TabIndex = 56;
			this.cb_f15.Tag = "label53,in";
			this.cb_f15.SelectedIndexChanged += new System.EventHandler(this.cb_f15_SelectedIndexChanged);
			this.cb_f15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.cb_f14.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cb_f14.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_f14.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			UIComboBoxItem25.FormatStyle.Alpha = 0;
			UIComboBoxItem25.IsSeparator = false;
			UIComboBoxItem25.Text = "غیر فعال";
			UIComboBoxItem26.FormatStyle.Alpha = 0;
			UIComboBoxItem26.IsSeparator = false;
			UIComboBoxItem26.Text = "فعال در ورود به انبار";
			UIComboBoxItem27.FormatStyle.Alpha = 0;
			UIComboBoxItem27.IsSeparator = false;
			UIComboBoxItem27.Text = "فعال در خروج از انبار";
			UIComboBoxItem28.FormatStyle.Alpha = 0;
			UIComboBoxItem28.IsSeparator = false;
			UIComboBoxItem28.Text = "فعال در ورود وخروج";
			this.cb_f14.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem25,
			UIComboBoxItem26,
			UIComboBoxItem27,
			UIComboBoxItem28});
			this.cb_f14.Location = new System.Drawing.Point(594, 351);
			this.cb_f14.Name = "cb_f14";
			this.cb_f14.Size = new System.Drawing.Size(139, 22);
			this.cb_f14.TabIndex = 52;
			this.cb_f14.Tag = "label53,in";
			this.cb_f14.SelectedIndexChanged += new System.EventHandler(this.cb_f14_SelectedIndexChanged);
			this.cb_f14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.cb_f13.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cb_f13.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_f13.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			UIComboBoxItem29.FormatStyle.Alpha = 0;
			UIComboBoxItem29.IsSeparator = false;
			UIComboBoxItem29.Text = "غیر فعال";
			UIComboBoxItem30.FormatStyle.Alpha = 0;
			UIComboBoxItem30.IsSeparator = false;
			UIComboBoxItem30.Text = "فعال در ورود به انبار";
			UIComboBoxItem31.FormatStyle.Alpha = 0;
			UIComboBoxItem31.IsSeparator = false;
			UIComboBoxItem31.Text = "فعال در خروج از انبار";
			UIComboBoxItem32.FormatStyle.Alpha = 0;
			UIComboBoxItem32.IsSeparator = false;
			UIComboBoxItem32.Text = "فعال در ورود وخروج";
			this.cb_f13.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem29,
			UIComboBoxItem30,
			UIComboBoxItem31,
			UIComboBoxItem32});
			this.cb_f13.Location = new System.Drawing.Point(594, 326);
			this.cb_f13.Name = "cb_f13";
			this.cb_f13.Size = new System.Drawing.Size(139, 22);
			this.cb_f13.TabIndex = 48;
			this.cb_f13.Tag = "label53,in";
			this.cb_f13.SelectedIndexChanged += new System.EventHandler(this.cb_f13_SelectedIndexChanged);
			this.cb_f13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.cb_f12.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cb_f12.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_f12.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			UIComboBoxItem33.FormatStyle.Alpha = 0;
			UIComboBoxItem33.IsSeparator = false;
			UIComboBoxItem33.Text = "غیر فعال";
			UIComboBoxItem34.FormatStyle.Alpha = 0;
			UIComboBoxItem34.IsSeparator = false;
			UIComboBoxItem34.Text = "فعال در ورود به انبار";
			UIComboBoxItem35.FormatStyle.Alpha = 0;
			UIComboBoxItem35.IsSeparator = false;
			UIComboBoxItem35.Text = "فعال در خروج از انبار";
			UIComboBoxItem36.FormatStyle.Alpha = 0;
			UIComboBoxItem36.IsSeparator = false;
			UIComboBoxItem36.Text = "فعال در ورود وخروج";
			this.cb_f12.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem33,
			UIComboBoxItem34,
			UIComboBoxItem35,
			UIComboBoxItem36});
			this.cb_f12.Location = new System.Drawing.Point(594, 301);
			this.cb_f12.Name = "cb_f12";
			this.cb_f12.Size = new System.Drawing.Size(139, 22);
			this.cb_f12.TabIndex = 44;
			this.cb_f12.Tag = "label53,in";
			this.cb_f12.SelectedIndexChanged += new System.EventHandler(this.cb_f12_SelectedIndexChanged);
			this.cb_f12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.c_req20.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.c_req20.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.c_req20.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.c_req20.Enabled = false;
			UIComboBoxItem37.FormatStyle.Alpha = 0;
			UIComboBoxItem37.IsSeparator = false;
			UIComboBoxItem37.Text = "اجباری نیست";
			UIComboBoxItem38.FormatStyle.Alpha = 0;
			UIComboBoxItem38.IsSeparator = false;
			UIComboBoxItem38.Text = "اجباری در ورود به انبار";
			UIComboBoxItem39.FormatStyle.Alpha = 0;
			UIComboBoxItem39.IsSeparator = false;
			UIComboBoxItem39.Text = "اجباری در خروج از انبار";
			UIComboBoxItem40.FormatStyle.Alpha = 0;
			UIComboBoxItem40.IsSeparator = false;
			UIComboBoxItem40.Text = "اجباری در ورود و خروج";
			this.c_req20.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem37,
			UIComboBoxItem38,
			UIComboBoxItem39,
			UIComboBoxItem40});
			this.c_req20.Location = new System.Drawing.Point(89, 501);
			this.c_req20.Name = "c_req20";
			this.c_req20.Size = new System.Drawing.Size(139, 22);
			this.c_req20.TabIndex = 79;
			this.c_req20.Tag = "label53,in";
			this.c_req20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.c_req19.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.c_req19.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.c_req19.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.c_req19.Enabled = false;
			UIComboBoxItem41.FormatStyle.Alpha = 0;
			UIComboBoxItem41.IsSeparator = false;
			UIComboBoxItem41.Text = "اجباری نیست";
			UIComboBoxItem42.FormatStyle.Alpha = 0;
			UIComboBoxItem42.IsSeparator = false;
			UIComboBoxItem42.Text = "اجباری در ورود به انبار";
			UIComboBoxItem43.FormatStyle.Alpha = 0;
			UIComboBoxItem43.IsSeparator = false;
			UIComboBoxItem43.Text = "اجباری در خروج از انبار";
			UIComboBoxItem44.FormatStyle.Alpha = 0;
			UIComboBoxItem44.IsSeparator = false;
			UIComboBoxItem44.Text = "اجباری در ورود و خروج";
			this.c_req19.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem41,
			UIComboBoxItem42,
			UIComboBoxItem43,
			UIComboBoxItem44});
			this.c_req19.Location = new System.Drawing.Point(89, 476);
			this.c_req19.Name = "c_req19";
			this.c_req19.Size = new System.Drawing.Size(139, 22);
			this.c_req19.TabIndex = 75;
			this.c_req19.Tag = "label53,in";
			this.c_req19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.c_req18.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.c_req18.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.c_req18.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.c_req18.Enabled = false;
			UIComboBoxItem45.FormatStyle.Alpha = 0;
			UIComboBoxItem45.IsSeparator = false;
			UIComboBoxItem45.Text = "اجباری نیست";
			UIComboBoxItem46.FormatStyle.Alpha = 0;
			UIComboBoxItem46.IsSeparator = false;
			UIComboBoxItem46.Text = "اجباری در ورود به انبار";
			UIComboBoxItem47.FormatStyle.Alpha = 0;
			UIComboBoxItem47.IsSeparator = false;
			UIComboBoxItem47.Text = "اجباری در خروج از انبار";
			UIComboBoxItem48.FormatStyle.Alpha = 0;
			UIComboBoxItem48.IsSeparator = false;
			UIComboBoxItem48.Text = "اجباری در ورود و خروج";
			this.c_req18.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem45,
			UIComboBoxItem46,
			UIComboBoxItem47,
			UIComboBoxItem48});
			this.c_req18.Location = new System.Drawing.Point(89, 451);
			this.c_req18.Name = "c_req18";
			this.c_req18.Size = new System.Drawing.Size(139, 22);
			this.c_req18.TabIndex = 71;
			this.c_req18.Tag = "label53,in";
			this.c_req18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.c_req17.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.c_req17.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.c_req17.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.c_req17.Enabled = false;
			UIComboBoxItem49.FormatStyle.Alpha = 0;
			UIComboBoxItem49.IsSeparator = false;
			UIComboBoxItem49.Text = "اجباری نیست";
			UIComboBoxItem50.FormatStyle.Alpha = 0;
			UIComboBoxItem50.IsSeparator = false;
			UIComboBoxItem50.Text = "اجباری در ورود به انبار";
			UIComboBoxItem51.FormatStyle.Alpha = 0;
			UIComboBoxItem51.IsSeparator = false;
			UIComboBoxItem51.Text = "اجباری در خروج از انبار";
			UIComboBoxItem52.FormatStyle.Alpha = 0;
			UIComboBoxItem52.IsSeparator = false;
			UIComboBoxItem52.Text = "اجباری در ورود و خروج";
			this.c_req17.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem49,
			UIComboBoxItem50,
			UIComboBoxItem51,
			UIComboBoxItem52});
			this.c_req17.Location = new System.Drawing.Point(89, 426);
			this.c_req17.Name = "c_req17";
			this.c_req17.Size = new System.Drawing.Size(139, 22);
			this.c_req17.TabIndex = 67;
			this.c_req17.Tag = "label53,in";
			this.c_req17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.c_req16.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.c_req16.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.c_req16.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.c_req16.Enabled = false;
			UIComboBoxItem53.FormatStyle.Alpha = 0;
			UIComboBoxItem53.IsSeparator = false;
			UIComboBoxItem53.Text = "اجباری نیست";
			UIComboBoxItem54.FormatStyle.Alpha = 0;
			UIComboBoxItem54.IsSeparator = false;
			UIComboBoxItem54.Text = "اجباری در ورود به انبار";
			UIComboBoxItem55.FormatStyle.Alpha = 0;
			UIComboBoxItem55.IsSeparator = false;
			UIComboBoxItem55.Text = "اجباری در خروج از انبار";
			UIComboBoxItem56.FormatStyle.Alpha = 0;
			UIComboBoxItem56.IsSeparator = false;
			UIComboBoxItem56.Text = "اجباری در ورود و خروج";
			this.c_req16.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem53,
			UIComboBoxItem54,
			UIComboBoxItem55,
			UIComboBoxItem56});
			this.c_req16.Location = new System.Drawing.Point(89, 401);
			this.c_req16.Name = "c_req16";
			this.c_req16.Size = new System.Drawing.Size(139, 22);
			this.c_req16.TabIndex = 63;
			this.c_req16.Tag = "label53,in";
			this.c_req16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.c_req15.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.c_req15.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.c_req15.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.c_req15.Enabled = false;
			UIComboBoxItem57.FormatStyle.Alpha = 0;
			UIComboBoxItem57.IsSeparator = false;
			UIComboBoxItem57.Text = "اجباری نیست";
			UIComboBoxItem58.FormatStyle.Alpha = 0;
			UIComboBoxItem58.IsSeparator = false;
			UIComboBoxItem58.Text = "اجباری در ورود به انبار";
			UIComboBoxItem59.FormatStyle.Alpha = 0;
			UIComboBoxItem59.IsSeparator = false;
			UIComboBoxItem59.Text = "اجباری در خروج از انبار";
			UIComboBoxItem60.FormatStyle.Alpha = 0;
			UIComboBoxItem60.IsSeparator = false;
			UIComboBoxItem60.Text = "اجباری در ورود و خروج";
			this.c_req15.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem57,
			UIComboBoxItem58,
			UIComboBoxItem59,
			UIComboBoxItem60});
			this.c_req15.Location = new System.Drawing.Point(89, 376);
			this.c_req15.Name = "c_req15";
			this.c_req15.Size = new System.Drawing.Size(139, 22);
			this.c_req15.TabIndex = 59;
			this.c_req15.Tag = "label53,in";
			this.c_req15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.c_req14.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.c_req14.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.c_req14.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.c_req14.Enabled = false;
			UIComboBoxItem61.FormatStyle.Alpha = 0;
			UIComboBoxItem61.IsSeparator = false;
			UIComboBoxItem61.Text = "اجباری نیست";
			UIComboBoxItem62.FormatStyle.Alpha = 0;
			UIComboBoxItem62.IsSeparator = false;
			UIComboBoxItem62.Text = "اجباری در ورود به انبار";
			UIComboBoxItem63.FormatStyle.Alpha = 0;
			UIComboBoxItem63.IsSeparator = false;
			UIComboBoxItem63.Text = "اجباری در خروج از انبار";
			UIComboBoxItem64.FormatStyle.Alpha = 0;
			UIComboBoxItem64.IsSeparator = false;
			UIComboBoxItem64.Text = "اجباری در ورود و خروج";
			this.c_req14.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem61,
			UIComboBoxItem62,
			UIComboBoxItem63,
			UIComboBoxItem64});
			this.c_req14.Location = new System.Drawing.Point(89, 351);
			this.c_req14.Name = "c_req14";
			this.c_req14.Size = new System.Drawing.Size(139, 22);
			this.c_req14.TabIndex = 55;
			this.c_req14.Tag = "label53,in";
			this.c_req14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.c_req13.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.c_req13.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.c_req13.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.c_req13.Enabled = false;
			UIComboBoxItem65.FormatStyle.Alpha = 0;
			UIComboBoxItem65.IsSeparator = false;
			UIComboBoxItem65.Text = "اجباری نیست";
			UIComboBoxItem66.FormatStyle.Alpha = 0;
			UIComboBoxItem66.IsSeparator = false;
			UIComboBoxItem66.Text = "اجباری در ورود به انبار";
			UIComboBoxItem67.FormatStyle.Alpha = 0;
			UIComboBoxItem67.IsSeparator = false;
			UIComboBoxItem67.Text = "اجباری در خروج از انبار";
			UIComboBoxItem68.FormatStyle.Alpha = 0;
			UIComboBoxItem68.IsSeparator = false;
			UIComboBoxItem68.Text = "اجباری در ورود و خروج";
			this.c_req13.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem65,
			UIComboBoxItem66,
			UIComboBoxItem67,
			UIComboBoxItem68});
			this.c_req13.Location = new System.Drawing.Point(89, 326);
			this.c_req13.Name = "c_req13";
			this.c_req13.Size = new System.Drawing.Size(139, 22);
			this.c_req13.TabIndex = 51;
			this.c_req13.Tag = "label53,in";
			this.c_req13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.c_req12.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.c_req12.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.c_req12.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.c_req12.Enabled = false;
			UIComboBoxItem69.FormatStyle.Alpha = 0;
			UIComboBoxItem69.IsSeparator = false;
			UIComboBoxItem69.Text = "اجباری نیست";
			UIComboBoxItem70.FormatStyle.Alpha = 0;
			UIComboBoxItem70.IsSeparator = false;
			UIComboBoxItem70.Text = "اجباری در ورود به انبار";
			UIComboBoxItem71.FormatStyle.Alpha = 0;
			UIComboBoxItem71.IsSeparator = false;
			UIComboBoxItem71.Text = "اجباری در خروج از انبار";
			UIComboBoxItem72.FormatStyle.Alpha = 0;
			UIComboBoxItem72.IsSeparator = false;
			UIComboBoxItem72.Text = "اجباری در ورود و خروج";
			this.c_req12.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem69,
			UIComboBoxItem70,
			UIComboBoxItem71,
			UIComboBoxItem72});
			this.c_req12.Location = new System.Drawing.Point(89, 301);
			this.c_req12.Name = "c_req12";
			this.c_req12.Size = new System.Drawing.Size(139, 22);
			this.c_req12.TabIndex = 47;
			this.c_req12.Tag = "label53,in";
			this.c_req12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.c_req11.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.c_req11.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.c_req11.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.c_req11.Enabled = false;
			UIComboBoxItem73.FormatStyle.Alpha = 0;
			UIComboBoxItem73.IsSeparator = false;
			UIComboBoxItem73.Text = "اجباری نیست";
			UIComboBoxItem74.FormatStyle.Alpha = 0;
			UIComboBoxItem74.IsSeparator = false;
			UIComboBoxItem74.Text = "اجباری در ورود به انبار";
			UIComboBoxItem75.FormatStyle.Alpha = 0;
			UIComboBoxItem75.IsSeparator = false;
			UIComboBoxItem75.Text = "اجباری در خروج از انبار";
			UIComboBoxItem76.FormatStyle.Alpha = 0;
			UIComboBoxItem76.IsSeparator = false;
			UIComboBoxItem76.Text = "اجباری در ورود و خروج";
			this.c_req11.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem73,
			UIComboBoxItem74,
			UIComboBoxItem75,
			UIComboBoxItem76});
			this.c_req11.Location = new System.Drawing.Point(89, 276);
			this.c_req11.Name = "c_req11";
			this.c_req11.Size = new System.Drawing.Size(139, 22);
			this.c_req11.TabIndex = 43;
			this.c_req11.Tag = "label53,in";
			this.c_req11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.cb_f11.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cb_f11.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_f11.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			UIComboBoxItem77.FormatStyle.Alpha = 0;
			UIComboBoxItem77.IsSeparator = false;
			UIComboBoxItem77.Text = "غیر فعال";
			UIComboBoxItem78.FormatStyle.Alpha = 0;
			UIComboBoxItem78.IsSeparator = false;
			UIComboBoxItem78.Text = "فعال در ورود به انبار";
			UIComboBoxItem79.FormatStyle.Alpha = 0;
			UIComboBoxItem79.IsSeparator = false;
			UIComboBoxItem79.Text = "فعال در خروج از انبار";
			UIComboBoxItem80.FormatStyle.Alpha = 0;
			UIComboBoxItem80.IsSeparator = false;
			UIComboBoxItem80.Text = "فعال در ورود وخروج";
			this.cb_f11.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem77,
			UIComboBoxItem78,
			UIComboBoxItem79,
			UIComboBoxItem80});
			this.cb_f11.Location = new System.Drawing.Point(594, 276);
			this.cb_f11.Name = "cb_f11";
			this.cb_f11.Size = new System.Drawing.Size(139, 22);
			this.cb_f11.TabIndex = 40;
			this.cb_f11.Tag = "label53,in";
			this.cb_f11.SelectedIndexChanged += new System.EventHandler(this.cb_f11_SelectedIndexChanged);
			this.cb_f11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.cb_type20.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cb_type20.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_type20.Enabled = false;
			UIComboBoxItem81.FormatStyle.Alpha = 0;
			UIComboBoxItem81.IsSeparator = false;
			UIComboBoxItem81.Text = "متن";
			UIComboBoxItem82.FormatStyle.Alpha = 0;
			UIComboBoxItem82.IsSeparator = false;
			UIComboBoxItem82.Text = "عدد";
			UIComboBoxItem83.FormatStyle.Alpha = 0;
			UIComboBoxItem83.IsSeparator = false;
			UIComboBoxItem83.Text = "تاریخ";
			this.cb_type20.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			UIComboBoxItem81,
			UIComboBoxItem82,
			UIComboBoxItem83});
			this.cb_type20.Location = new System.Drawing.Point(260, 501);
			this.cb_type20.Name = "cb_type20";
			this.cb_type20.Size = new System.Drawing.Size(139, 22);
			this.cb_type20.TabIndex = 78;
			this.cb_type20.Tag = "label53,in";
			this.cb_type20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
			this.cb_type19.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cb_type19.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
		}
	}
}
