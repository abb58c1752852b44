namespace CYVELIN
{

	public partial class setprog: orginal1 {
		private void InitializeComponentPart4() {
			// 
			// label16
			// 
			this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(235, 41);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(135, 14);
			this.label16.TabIndex = 12;
			this.label16.Text = "مبنای رتبه بندی مشتری :";
			// 
			// label26
			// 
			this.label26.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(50, 41);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(74, 14);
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
			// uiTabPage1
			// 
			this.uiTabPage1.Controls.Add(this.lbl_limitnmb);
			this.uiTabPage1.Controls.Add(this.tb_limitnumb);
			this.uiTabPage1.Controls.Add(this.chb_gfs80);
			this.uiTabPage1.Controls.Add(this.chb_gfs79);
			this.uiTabPage1.Controls.Add(this.chb_gfs78);
			this.uiTabPage1.Controls.Add(this.chb_gfs77);
			this.uiTabPage1.Controls.Add(this.chb_gfs76);
			this.uiTabPage1.Controls.Add(this.chb_gfs73);
			this.uiTabPage1.Controls.Add(this.chb_gfs72);
			this.uiTabPage1.Controls.Add(this.chb_gfs75);
			this.uiTabPage1.Controls.Add(this.chb_gfs74);
			this.uiTabPage1.Controls.Add(this.chb_gfs71);
			this.uiTabPage1.Controls.Add(this.chb_gfs69);
			this.uiTabPage1.Controls.Add(this.chb_gfs68);
			this.uiTabPage1.Controls.Add(this.chb_gfs70);
			this.uiTabPage1.Controls.Add(this.chb_gfs67);
			this.uiTabPage1.Controls.Add(this.chb_gfs66);
			this.uiTabPage1.Controls.Add(this.chb_gfs65);
			this.uiTabPage1.Controls.Add(this.chb_gfs63);
			this.uiTabPage1.Controls.Add(this.chb_gfs62);
			this.uiTabPage1.Controls.Add(this.chb_gfs64);
			this.uiTabPage1.Controls.Add(this.chb_gfs61);
			this.uiTabPage1.Controls.Add(this.chb_gfs60);
			this.uiTabPage1.Controls.Add(this.chb_gfs59);
			this.uiTabPage1.Controls.Add(this.chb_gfs58);
			this.uiTabPage1.Controls.Add(this.chb_gfs57);
			this.uiTabPage1.Controls.Add(this.chb_gfs56);
			this.uiTabPage1.Controls.Add(this.chb_gfs55);
			this.uiTabPage1.Controls.Add(this.chb_gfs54);
			this.uiTabPage1.Controls.Add(this.chb_gfs53);
			this.uiTabPage1.Controls.Add(this.chb_gfs51);
			this.uiTabPage1.Controls.Add(this.chb_gfs52);
			this.uiTabPage1.Controls.Add(this.chb_gfs50);
			this.uiTabPage1.Controls.Add(this.chb_gfs42);
			this.uiTabPage1.Controls.Add(this.chb_gfs41);
			this.uiTabPage1.Controls.Add(this.chb_gfs5);
			this.uiTabPage1.Controls.Add(this.chb_gfs4);
			this.uiTabPage1.Controls.Add(this.chb_gfs3);
			this.uiTabPage1.Controls.Add(this.chb_gfs2);
			this.uiTabPage1.Controls.Add(this.chb_gfs1);
			this.uiTabPage1.Location = new System.Drawing.Point(1, 22);
			this.uiTabPage1.Name = "uiTabPage1";
			this.uiTabPage1.Size = new System.Drawing.Size(788, 534);
			this.uiTabPage1.TabStop = true;
			this.uiTabPage1.Text = "تنظیمات کلی 3";
			// 
			// lbl_limitnmb
			// 
			this.lbl_limitnmb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lbl_limitnmb.AutoSize = true;
			this.lbl_limitnmb.Location = new System.Drawing.Point(86, 165);
			this.lbl_limitnmb.Name = "lbl_limitnmb";
			this.lbl_limitnmb.Size = new System.Drawing.Size(66, 14);
			this.lbl_limitnmb.TabIndex = 39;
			this.lbl_limitnmb.Text = "تعداد ردیفها";
			// 
			// tb_limitnumb
			// 
			this.tb_limitnumb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.tb_limitnumb.Location = new System.Drawing.Point(19, 161);
			this.tb_limitnumb.Name = "tb_limitnumb";
			this.tb_limitnumb.Size = new System.Drawing.Size(51, 22);
			this.tb_limitnumb.TabIndex = 38;
			this.tb_limitnumb.Text = "200";
			this.tb_limitnumb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_limitnumb_KeyDown);
			// 
			// chb_gfs80
			// 
			this.chb_gfs80.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs80.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs80.Location = new System.Drawing.Point(37, 501);
			this.chb_gfs80.Name = "chb_gfs80";
			this.chb_gfs80.Size = new System.Drawing.Size(415, 19);
			this.chb_gfs80.TabIndex = 37;
			this.chb_gfs80.Text = "فعال کردن بررسی سقف مبلغ فاکتور در دریافت فاکتور از سایت";
			// 
			// chb_gfs79
			// 
			this.chb_gfs79.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs79.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs79.Location = new System.Drawing.Point(176, 475);
			this.chb_gfs79.Name = "chb_gfs79";
			this.chb_gfs79.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs79.TabIndex = 36;
			this.chb_gfs79.Text = "غیر فعال کردن نمایش وضعیت رم";
			// 
			// chb_gfs78
			// 
			this.chb_gfs78.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs78.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs78.Location = new System.Drawing.Point(176, 449);
			this.chb_gfs78.Name = "chb_gfs78";
			this.chb_gfs78.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs78.TabIndex = 35;
			this.chb_gfs78.Text = "عدم امکان تغییر خروجی پس از ثبت در تیم پخش";
			// 
			// chb_gfs77
			// 
			this.chb_gfs77.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs77.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs77.Location = new System.Drawing.Point(176, 423);
			this.chb_gfs77.Name = "chb_gfs77";
			this.chb_gfs77.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs77.TabIndex = 34;
			this.chb_gfs77.Text = "فعال سازی تایمر فاکتور جدید اینترنتی-فروش آنلاین";
			// 
			// chb_gfs76
			// 
			this.chb_gfs76.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs76.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs76.Location = new System.Drawing.Point(176, 397);
			this.chb_gfs76.Name = "chb_gfs76";
			this.chb_gfs76.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs76.TabIndex = 33;
			this.chb_gfs76.Text = "استفاده از منطقه و مسیر";
			// 
			// chb_gfs73
			// 
			this.chb_gfs73.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs73.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs73.Location = new System.Drawing.Point(59, 317);
			this.chb_gfs73.Name = "chb_gfs73";
			this.chb_gfs73.Size = new System.Drawing.Size(393, 19);
			this.chb_gfs73.TabIndex = 30;
			this.chb_gfs73.Text = "غیر فعال کردن اجباری بودن اطلاعات در برگشت فروش";
			// 
			// chb_gfs72
			// 
			this.chb_gfs72.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs72.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs72.Location = new System.Drawing.Point(39, 292);
			this.chb_gfs72.Name = "chb_gfs72";
			this.chb_gfs72.Size = new System.Drawing.Size(413, 19);
			this.chb_gfs72.TabIndex = 29;
			this.chb_gfs72.Text = "غیر فعال کردن اجباری بودن اطلاعات در برگشت خرید";
			// 
			// chb_gfs75
			// 
			this.chb_gfs75.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs75.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs75.Location = new System.Drawing.Point(176, 371);
			this.chb_gfs75.Name = "chb_gfs75";
			this.chb_gfs75.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs75.TabIndex = 32;
			this.chb_gfs75.Text = "استفاده از پرینتر 8 سانتی در چاپ پیش فاکتور";
			// 
			// chb_gfs74
			// 
			this.chb_gfs74.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs74.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs74.Location = new System.Drawing.Point(176, 345);
			this.chb_gfs74.Name = "chb_gfs74";
			this.chb_gfs74.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs74.TabIndex = 31;
			this.chb_gfs74.Text = "فعال کردن تغییر انبار در فرم فروش";
			// 
			// chb_gfs71
			// 
			this.chb_gfs71.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs71.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs71.Location = new System.Drawing.Point(22, 267);
			this.chb_gfs71.Name = "chb_gfs71";
			this.chb_gfs71.Size = new System.Drawing.Size(430, 19);
			this.chb_gfs71.TabIndex = 28;
			this.chb_gfs71.Text = "جلو گیری از باز کردن حسابهای باز با استفاده از  کلید باز کردن حساب";
			// 
			// chb_gfs69
			// 
			this.chb_gfs69.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs69.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs69.Location = new System.Drawing.Point(176, 215);
			this.chb_gfs69.Name = "chb_gfs69";
			this.chb_gfs69.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs69.TabIndex = 26;
			this.chb_gfs69.Text = "پیش نمایش پیش فاکتور قبل از چاپ(F3)";
			// 
			// chb_gfs68
			// 
			this.chb_gfs68.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs68.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs68.Location = new System.Drawing.Point(19, 189);
			this.chb_gfs68.Name = "chb_gfs68";
			this.chb_gfs68.Size = new System.Drawing.Size(433, 19);
			this.chb_gfs68.TabIndex = 25;
			this.chb_gfs68.Text = "انتخاب پیش فرض خیر برای پیغام بک آپ گیری در خروج از برنامه";
			// 
			// chb_gfs70
			// 
			this.chb_gfs70.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs70.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs70.Location = new System.Drawing.Point(176, 241);
			this.chb_gfs70.Name = "chb_gfs70";
			this.chb_gfs70.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs70.TabIndex = 27;
			this.chb_gfs70.Text = "انتقال کالاها به لیست انبارگردانی در پی دی ای";
			// 
			// chb_gfs67
			// 
			this.chb_gfs67.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs67.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs67.Location = new System.Drawing.Point(176, 163);
			this.chb_gfs67.Name = "chb_gfs67";
			this.chb_gfs67.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs67.TabIndex = 24;
			this.chb_gfs67.Text = "فعال سازی نمایش محدود کالا در لیستها";
			this.chb_gfs67.CheckedChanged += new System.EventHandler(this.chb_gfs67_CheckedChanged);
			// 
			// chb_gfs66
			// 
			this.chb_gfs66.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs66.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs66.Location = new System.Drawing.Point(176, 137);
			this.chb_gfs66.Name = "chb_gfs66";
			this.chb_gfs66.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs66.TabIndex = 23;
			this.chb_gfs66.Text = "فعال سازی تایمر فاکتور جدید اینترنتی-ویزیتوری";
			// 
			// chb_gfs65
			// 
			this.chb_gfs65.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs65.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs65.Location = new System.Drawing.Point(176, 111);
			this.chb_gfs65.Name = "chb_gfs65";
			this.chb_gfs65.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs65.TabIndex = 22;
			this.chb_gfs65.Text = "در فاکتور فروش تعداد پیش فرض صفر باشد";
			// 
			// chb_gfs63
			// 
			this.chb_gfs63.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs63.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs63.Enabled = false;
			this.chb_gfs63.Location = new System.Drawing.Point(176, 59);
			this.chb_gfs63.Name = "chb_gfs63";
			this.chb_gfs63.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs63.TabIndex = 20;
			this.chb_gfs63.Text = "تخفیف درصدی فروش از سرفصل فروش کسر گردد";
			// 
			// chb_gfs62
			// 
			this.chb_gfs62.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs62.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs62.Location = new System.Drawing.Point(17, 33);
			this.chb_gfs62.Name = "chb_gfs62";
			this.chb_gfs62.Size = new System.Drawing.Size(435, 19);
			this.chb_gfs62.TabIndex = 19;
			this.chb_gfs62.Text = "تخفیف درصدی خرید از سرفصل خرید یا موجودی کالا کسر گردد";
			// 
			// chb_gfs64
			// 
			this.chb_gfs64.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs64.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs64.Location = new System.Drawing.Point(37, 85);
			this.chb_gfs64.Name = "chb_gfs64";
			this.chb_gfs64.Size = new System.Drawing.Size(415, 19);
			this.chb_gfs64.TabIndex = 21;
			this.chb_gfs64.Text = "قیمت ورود کالای مرجوعی به موجودی کالا با قیمت مرجوعی برابر باشد";
			// 
			// chb_gfs61
			// 
			this.chb_gfs61.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs61.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs61.Location = new System.Drawing.Point(470, 498);
			this.chb_gfs61.Name = "chb_gfs61";
			this.chb_gfs61.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs61.TabIndex = 18;
			this.chb_gfs61.Text = "فعال سازی پیش فاکتور خرید";
			// 
			// chb_gfs60
			// 
			this.chb_gfs60.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs60.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs60.Location = new System.Drawing.Point(470, 472);
			this.chb_gfs60.Name = "chb_gfs60";
			this.chb_gfs60.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs60.TabIndex = 17;
			this.chb_gfs60.Text = "فعال سازی بچ نامبر";
			// 
			// chb_gfs59
			// 
			this.chb_gfs59.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs59.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs59.Location = new System.Drawing.Point(470, 446);
			this.chb_gfs59.Name = "chb_gfs59";
			this.chb_gfs59.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs59.TabIndex = 16;
			this.chb_gfs59.Text = "انتخاب پیش فرض قیمت چزء در فرم بررسی قیمتها";
			// 
			// chb_gfs58
			// 
			this.chb_gfs58.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs58.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs58.Location = new System.Drawing.Point(470, 420);
			this.chb_gfs58.Name = "chb_gfs58";
			this.chb_gfs58.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs58.TabIndex = 15;
			this.chb_gfs58.Text = "غیر فعال کردن تخفیف بر روی کالا در فاکتور خرید";
			// 
			// chb_gfs57
			// 
			this.chb_gfs57.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs57.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs57.Location = new System.Drawing.Point(470, 394);
			this.chb_gfs57.Name = "chb_gfs57";
			this.chb_gfs57.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs57.TabIndex = 14;
			this.chb_gfs57.Text = "صفر کردن و غیر فعال کردن عوارض ومالیات در خرید";
			// 
			// chb_gfs56
			// 
			this.chb_gfs56.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs56.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs56.Location = new System.Drawing.Point(470, 368);
			this.chb_gfs56.Name = "chb_gfs56";
			this.chb_gfs56.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs56.TabIndex = 13;
			this.chb_gfs56.Text = "عدم نمایش سرفصلهای ثبت اتوماتیک در ثبت سند حسابداری";
			// 
			// chb_gfs55
			// 
			this.chb_gfs55.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs55.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs55.Location = new System.Drawing.Point(470, 342);
			this.chb_gfs55.Name = "chb_gfs55";
			this.chb_gfs55.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs55.TabIndex = 12;
			this.chb_gfs55.Text = "بسته شدن فرم ثبت سند حسابداری پس از ثبت سند";
			// 
			// chb_gfs54
			// 
			this.chb_gfs54.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs54.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs54.Location = new System.Drawing.Point(470, 316);
			this.chb_gfs54.Name = "chb_gfs54";
			this.chb_gfs54.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs54.TabIndex = 11;
			this.chb_gfs54.Text = "بسته شدن فرم سند ارتیکل ساده پس از ثبت سند";
			// 
			// chb_gfs53
			// 
			this.chb_gfs53.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs53.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs53.Location = new System.Drawing.Point(470, 290);
			this.chb_gfs53.Name = "chb_gfs53";
			this.chb_gfs53.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs53.TabIndex = 10;
			this.chb_gfs53.Text = "غیر فعال کردن فرم لود";
			// 
			// chb_gfs51
			// 
			this.chb_gfs51.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs51.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs51.Location = new System.Drawing.Point(470, 238);
			this.chb_gfs51.Name = "chb_gfs51";
			this.chb_gfs51.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs51.TabIndex = 8;
			this.chb_gfs51.Text = " عدم نمایش اطلاعات سرور و یوزر  در سربرگ برنامه";
			this.chb_gfs51.CheckedChanged += new System.EventHandler(this.chb_gfs51_CheckedChanged);
			// 
			// chb_gfs52
			// 
			this.chb_gfs52.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs52.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs52.Location = new System.Drawing.Point(470, 264);
			this.chb_gfs52.Name = "chb_gfs52";
			this.chb_gfs52.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs52.TabIndex = 9;
			this.chb_gfs52.Text = "سئوال کردن نام دوم در ورود به بستن فاکتور";
			// 
			// chb_gfs50
			// 
			this.chb_gfs50.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs50.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs50.Location = new System.Drawing.Point(470, 212);
			this.chb_gfs50.Name = "chb_gfs50";
			this.chb_gfs50.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs50.TabIndex = 7;
			this.chb_gfs50.Text = "gfs50";
			this.chb_gfs50.Visible = false;
			// 
			// chb_gfs42
			// 
			this.chb_gfs42.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs42.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs42.Location = new System.Drawing.Point(470, 186);
			this.chb_gfs42.Name = "chb_gfs42";
			this.chb_gfs42.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs42.TabIndex = 6;
			this.chb_gfs42.Text = "gfs42";
			this.chb_gfs42.Visible = false;
			// 
			// chb_gfs41
			// 
			this.chb_gfs41.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs41.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs41.Location = new System.Drawing.Point(470, 160);
			this.chb_gfs41.Name = "chb_gfs41";
			this.chb_gfs41.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs41.TabIndex = 5;
			this.chb_gfs41.Text = "تطبیق تاریخ و ساعت سیستم با سروردر ورود ";
			// 
			// chb_gfs5
			// 
			this.chb_gfs5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs5.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs5.Location = new System.Drawing.Point(470, 134);
			this.chb_gfs5.Name = "chb_gfs5";
			this.chb_gfs5.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs5.TabIndex = 4;
			this.chb_gfs5.Text = "نمایش کلیدهای تغییر اطلاعات وفاکتور دارایی";
			this.chb_gfs5.Visible = false;
			// 
			// chb_gfs4
			// 
			this.chb_gfs4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs4.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs4.Location = new System.Drawing.Point(470, 108);
			this.chb_gfs4.Name = "chb_gfs4";
			this.chb_gfs4.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs4.TabIndex = 3;
			this.chb_gfs4.Text = "وارد کردن اجباری تاریخ در تولید و تولید آزاد";
			// 
			// chb_gfs3
			// 
			this.chb_gfs3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs3.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs3.Location = new System.Drawing.Point(470, 82);
			this.chb_gfs3.Name = "chb_gfs3";
			this.chb_gfs3.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs3.TabIndex = 2;
			this.chb_gfs3.Text = "حذف گردش تراز افتتاحیه از سند افتتاحیه";
			// 
			// chb_gfs2
			// 
			this.chb_gfs2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs2.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs2.Location = new System.Drawing.Point(470, 56);
			this.chb_gfs2.Name = "chb_gfs2";
			this.chb_gfs2.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs2.TabIndex = 1;
			this.chb_gfs2.Text = "استفاده از نقطه برای جداکردن قیمت و تعداد جزء";
			// 
			// chb_gfs1
			// 
			this.chb_gfs1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs1.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs1.Location = new System.Drawing.Point(470, 30);
			this.chb_gfs1.Name = "chb_gfs1";
			this.chb_gfs1.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs1.TabIndex = 0;
			this.chb_gfs1.Text = "استفاده از فرمت قدیمی حسابهای قبل";
			// 
			// uiTabPage4
			// 
			this.uiTabPage4.Controls.Add(this.lbl_limitday);
			this.uiTabPage4.Controls.Add(this.tb_limitday);
			this.uiTabPage4.Controls.Add(this.chb_gfs100);
			this.uiTabPage4.Controls.Add(this.chb_gfs99);
			this.uiTabPage4.Controls.Add(this.chb_gfs98);
			this.uiTabPage4.Controls.Add(this.chb_gfs97);
			this.uiTabPage4.Controls.Add(this.chb_gfs96);
			this.uiTabPage4.Controls.Add(this.chb_gfs95);
			this.uiTabPage4.Controls.Add(this.chb_gfs94);
			this.uiTabPage4.Controls.Add(this.chb_gfs93);
			this.uiTabPage4.Controls.Add(this.chb_gfs92);
			this.uiTabPage4.Controls.Add(this.chb_gfs91);
			this.uiTabPage4.Controls.Add(this.chb_gfs90);
			this.uiTabPage4.Controls.Add(this.chb_gfs89);
			this.uiTabPage4.Controls.Add(this.chb_gfs88);
			this.uiTabPage4.Controls.Add(this.chb_gfs87);
			this.uiTabPage4.Controls.Add(this.chb_gfs86);
			this.uiTabPage4.Controls.Add(this.chb_gfs85);
			this.uiTabPage4.Controls.Add(this.chb_gfs84);
			this.uiTabPage4.Controls.Add(this.chb_gfs83);
			this.uiTabPage4.Controls.Add(this.chb_gfs82);
			this.uiTabPage4.Controls.Add(this.chb_gfs81);
			this.uiTabPage4.Location = new System.Drawing.Point(1, 22);
			this.uiTabPage4.Name = "uiTabPage4";
			this.uiTabPage4.Size = new System.Drawing.Size(788, 534);
			this.uiTabPage4.TabStop = true;
			this.uiTabPage4.Text = "تنظیمات 4";
			// 
			// lbl_limitday
			// 
			this.lbl_limitday.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lbl_limitday.AutoSize = true;
			this.lbl_limitday.Location = new System.Drawing.Point(493, 165);
			this.lbl_limitday.Name = "lbl_limitday";
			this.lbl_limitday.Size = new System.Drawing.Size(49, 14);
			this.lbl_limitday.TabIndex = 41;
			this.lbl_limitday.Text = "تعداد روز";
			// 
			// tb_limitday
			// 
			this.tb_limitday.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.tb_limitday.Location = new System.Drawing.Point(432, 161);
			this.tb_limitday.Name = "tb_limitday";
			this.tb_limitday.Size = new System.Drawing.Size(51, 22);
			this.tb_limitday.TabIndex = 40;
			this.tb_limitday.Text = "5";
			// 
			// chb_gfs100
			// 
			this.chb_gfs100.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs100.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs100.Location = new System.Drawing.Point(468, 499);
			this.chb_gfs100.Name = "chb_gfs100";
			this.chb_gfs100.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs100.TabIndex = 20;
			this.chb_gfs100.Text = "gfs100";
			this.chb_gfs100.Visible = false;
			// 
			// chb_gfs99
			// 
			this.chb_gfs99.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs99.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs99.Location = new System.Drawing.Point(468, 473);
			this.chb_gfs99.Name = "chb_gfs99";
			this.chb_gfs99.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs99.TabIndex = 19;
			this.chb_gfs99.Text = "gfs99";
			this.chb_gfs99.Visible = false;
			// 
			// chb_gfs98
			// 
			this.chb_gfs98.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs98.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs98.Location = new System.Drawing.Point(468, 447);
			this.chb_gfs98.Name = "chb_gfs98";
			this.chb_gfs98.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs98.TabIndex = 18;
			this.chb_gfs98.Text = "gfs98";
			this.chb_gfs98.Visible = false;
			// 
			// chb_gfs97
			// 
			this.chb_gfs97.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs97.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs97.Location = new System.Drawing.Point(468, 421);
			this.chb_gfs97.Name = "chb_gfs97";
			this.chb_gfs97.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs97.TabIndex = 17;
			this.chb_gfs97.Text = "gfs97";
			this.chb_gfs97.Visible = false;
			// 
			// chb_gfs96
			// 
			this.chb_gfs96.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs96.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs96.Location = new System.Drawing.Point(468, 395);
			this.chb_gfs96.Name = "chb_gfs96";
			this.chb_gfs96.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs96.TabIndex = 16;
			this.chb_gfs96.Text = "gfs96";
			this.chb_gfs96.Visible = false;
			// 
			// chb_gfs95
			// 
			this.chb_gfs95.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs95.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs95.Location = new System.Drawing.Point(468, 369);
			this.chb_gfs95.Name = "chb_gfs95";
			this.chb_gfs95.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs95.TabIndex = 15;
			this.chb_gfs95.Text = "gfs95";
			this.chb_gfs95.Visible = false;
			// 
			// chb_gfs94
			// 
			this.chb_gfs94.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs94.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs94.Location = new System.Drawing.Point(468, 343);
			this.chb_gfs94.Name = "chb_gfs94";
			this.chb_gfs94.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs94.TabIndex = 14;
			this.chb_gfs94.Text = "gfs94";
			this.chb_gfs94.Visible = false;
			// 
			// chb_gfs93
			// 
			this.chb_gfs93.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs93.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs93.Location = new System.Drawing.Point(468, 317);
			this.chb_gfs93.Name = "chb_gfs93";
			this.chb_gfs93.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs93.TabIndex = 13;
			this.chb_gfs93.Text = "اجباری بودن سطح 6";
			// 
			// chb_gfs92
			// 
			this.chb_gfs92.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs92.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs92.Location = new System.Drawing.Point(468, 291);
			this.chb_gfs92.Name = "chb_gfs92";
			this.chb_gfs92.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs92.TabIndex = 12;
			this.chb_gfs92.Text = "اجباری بودن سطح 5";
			// 
			// chb_gfs91
			// 
			this.chb_gfs91.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs91.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs91.Location = new System.Drawing.Point(468, 265);
			this.chb_gfs91.Name = "chb_gfs91";
			this.chb_gfs91.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs91.TabIndex = 11;
			this.chb_gfs91.Text = "فعال کردن لاگ سرور راه دور در برنامه صندوق";
			this.chb_gfs91.Visible = false;
			// 
			// chb_gfs90
			// 
			this.chb_gfs90.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs90.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs90.Location = new System.Drawing.Point(468, 239);
			this.chb_gfs90.Name = "chb_gfs90";
			this.chb_gfs90.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs90.TabIndex = 10;
			this.chb_gfs90.Text = "فعال سازی تایمر فاکتور جدید -فروش آنلاین";
			// 
			// chb_gfs89
			// 
			this.chb_gfs89.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs89.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs89.Location = new System.Drawing.Point(468, 213);
			this.chb_gfs89.Name = "chb_gfs89";
			this.chb_gfs89.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs89.TabIndex = 9;
			this.chb_gfs89.Text = "جدا کردن سرفصل عوارض و مالیات در خرید و فروش ";
			// 
			// chb_gfs88
			// 
			this.chb_gfs88.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs88.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs88.Location = new System.Drawing.Point(468, 187);
			this.chb_gfs88.Name = "chb_gfs88";
			this.chb_gfs88.Size = new System.Drawing.Size(276, 19);
			this.chb_gfs88.TabIndex = 8;
			this.chb_gfs88.Text = "فعال کردن دفاتر الکترونیک";
			this.chb_gfs88.Visible = false;
			// 
			// chb_gfs87
			// 
			this.chb_gfs87.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.chb_gfs87.BackColor = System.Drawing.Color.Transparent;
			this.chb_gfs87.Location = new System.Drawing.Point(554, 161);
			this.chb_gfs87.Name = "chb_gfs87";
			this.chb_gfs87.Size = new System.Drawing.Size(190, 19);
			this.chb_gfs87.TabIndex = 7;
			this.chb_gfs87.Text = "امکان تغییر  فاکتور به تعداد روز";
		}
	}
}
