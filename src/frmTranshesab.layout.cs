/*
 * Builds the voucher window's controls, places them in their group boxes and hooks their key,
 * focus and change events to handlers, keeping layout suspended and both grids in BeginInit until
 * setup is done.
 */
namespace CYVELIN
{
    partial class frmTranshesab
    {
        /// <summary>
        /// Creates the simple-article voucher window: the account groups filter, the debit (right) and
        /// credit (left) account grids with their search, description, visitor, level and currency boxes,
        /// the voucher header (date, amount, reference, description), the amount in words, the cheque
        /// boxes, and the save / cancel / help buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.listbox_groups = new System.Windows.Forms.ListBox();
            this.btn_GroupsShowAll = new Janus.Windows.EditControls.UIButton();
            this.g_bed = new Janus.Windows.EditControls.UIGroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.cchar = new System.Windows.Forms.TextBox();
            this.dg_sarfasl_bed = new Janus.Windows.GridEX.GridEX();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_tovzihat_g1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mcb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmb_l5 = new Janus.Windows.EditControls.UIComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmb_l6 = new Janus.Windows.EditControls.UIComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tb_monprice_bed = new System.Windows.Forms.TextBox();
            this.label_arz_bed = new System.Windows.Forms.Label();
            this.g_bas = new Janus.Windows.EditControls.UIGroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_search2 = new System.Windows.Forms.TextBox();
            this.cchar2 = new System.Windows.Forms.TextBox();
            this.dg_sarfasl_bas = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_sharh2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mcb_visitor_bas = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_l5_bas = new Janus.Windows.EditControls.UIComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_l6_bas = new Janus.Windows.EditControls.UIComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_monprice_bas = new System.Windows.Forms.TextBox();
            this.label_arz_bas = new System.Windows.Forms.Label();
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.lbl_date = new System.Windows.Forms.Label();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_shsanad = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ntb_mab = new System.Windows.Forms.TextBox();
            this.lbl_ntb_ref = new System.Windows.Forms.Label();
            this.ntb_ref = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_sharhsanad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.chb_darai = new System.Windows.Forms.CheckBox();
            this.g2 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_behorouf = new Janus.Windows.GridEX.EditControls.EditBox();
            this.g3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mcb_bank = new Janus.Windows.EditControls.UIComboBox();
            this.tb_bank = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ntb_serial = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_sarresid = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_shomarehesab = new System.Windows.Forms.TextBox();
            this.lbl_tb_sayad = new System.Windows.Forms.Label();
            this.tb_sayad = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_tovzihat_g2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.panel1.SuspendLayout();
            this.g_bed.SuspendLayout();
            this.g_bas.SuspendLayout();
            this.uiGroupBox1.SuspendLayout();
            this.g1.SuspendLayout();
            this.g2.SuspendLayout();
            this.g3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_bed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_bas)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(832, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 336);
            this.panel1.TabIndex = 0;
            this.panel1.Text = "گروه حسابها";
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // listbox_groups
            // 
            this.listbox_groups.Location = new System.Drawing.Point(10, 20);
            this.listbox_groups.Name = "listbox_groups";
            this.listbox_groups.Size = new System.Drawing.Size(140, 270);
            this.listbox_groups.TabIndex = 1;
            this.panel1.Controls.Add(this.listbox_groups);
            this.listbox_groups.SelectedIndexChanged += new System.EventHandler(this.listbox_groups_SelectedIndexChanged);
            this.listbox_groups.Leave += new System.EventHandler(this.listbox_groups_Leave);
            // 
            // btn_GroupsShowAll
            // 
            this.btn_GroupsShowAll.Location = new System.Drawing.Point(10, 296);
            this.btn_GroupsShowAll.Name = "btn_GroupsShowAll";
            this.btn_GroupsShowAll.Size = new System.Drawing.Size(140, 30);
            this.btn_GroupsShowAll.TabIndex = 2;
            this.btn_GroupsShowAll.Text = "نمایش همه";
            this.panel1.Controls.Add(this.btn_GroupsShowAll);
            this.btn_GroupsShowAll.Click += new System.EventHandler(this.btn_GroupsShowAll_Click);
            // 
            // g_bed
            // 
            this.g_bed.Location = new System.Drawing.Point(420, 8);
            this.g_bed.Name = "g_bed";
            this.g_bed.Size = new System.Drawing.Size(406, 336);
            this.g_bed.TabIndex = 3;
            this.g_bed.Text = "حساب بدهکار";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(326, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 13);
            this.label14.Text = "جستجو :";
            this.label14.AutoSize = true;
            this.g_bed.Controls.Add(this.label14);
            // 
            // tb_search
            // 
            this.tb_search.Location = new System.Drawing.Point(110, 20);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(206, 22);
            this.tb_search.TabIndex = 4;
            this.g_bed.Controls.Add(this.tb_search);
            this.tb_search.Leave += new System.EventHandler(this.tb_search_Leave);
            // 
            // cchar
            // 
            this.cchar.Location = new System.Drawing.Point(10, 20);
            this.cchar.Name = "cchar";
            this.cchar.Size = new System.Drawing.Size(90, 22);
            this.cchar.TabIndex = 5;
            this.cchar.Visible = false;
            this.g_bed.Controls.Add(this.cchar);
            this.cchar.Leave += new System.EventHandler(this.cchar_Leave);
            // 
            // dg_sarfasl_bed
            // 
            this.dg_sarfasl_bed.Location = new System.Drawing.Point(10, 48);
            this.dg_sarfasl_bed.Name = "dg_sarfasl_bed";
            this.dg_sarfasl_bed.Size = new System.Drawing.Size(386, 150);
            this.dg_sarfasl_bed.TabIndex = 6;
            this.g_bed.Controls.Add(this.dg_sarfasl_bed);
            this.dg_sarfasl_bed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sarfasl_bed_KeyDown);
            this.dg_sarfasl_bed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sarfasl_bed_KeyPress);
            this.dg_sarfasl_bed.Leave += new System.EventHandler(this.dg_sarfasl_bed_Leave);
            this.dg_sarfasl_bed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sarfasl_bed_MouseClick);
            this.dg_sarfasl_bed.SelectionChanged += new System.EventHandler(this.dg_sarfasl_bed_SelectionChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(326, 209);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.Text = "شرح :";
            this.label5.AutoSize = true;
            this.g_bed.Controls.Add(this.label5);
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            // 
            // tb_tovzihat_g1
            // 
            this.tb_tovzihat_g1.Location = new System.Drawing.Point(10, 206);
            this.tb_tovzihat_g1.Name = "tb_tovzihat_g1";
            this.tb_tovzihat_g1.Size = new System.Drawing.Size(306, 22);
            this.tb_tovzihat_g1.TabIndex = 7;
            this.g_bed.Controls.Add(this.tb_tovzihat_g1);
            this.tb_tovzihat_g1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tovzihat_g1_KeyDown);
            this.tb_tovzihat_g1.Enter += new System.EventHandler(this.tb_tovzihat_g1_Enter);
            this.tb_tovzihat_g1.Leave += new System.EventHandler(this.tb_tovzihat_g1_Leave);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(326, 237);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 13);
            this.label18.Text = "ویزیتور :";
            this.label18.AutoSize = true;
            this.g_bed.Controls.Add(this.label18);
            // 
            // mcb_visitor
            // 
            this.mcb_visitor.Location = new System.Drawing.Point(10, 234);
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.Size = new System.Drawing.Size(306, 22);
            this.mcb_visitor.TabIndex = 8;
            this.g_bed.Controls.Add(this.mcb_visitor);
            this.mcb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_visitor_KeyDown);
            this.mcb_visitor.Enter += new System.EventHandler(this.mcb_visitor_Enter);
            this.mcb_visitor.Leave += new System.EventHandler(this.mcb_visitor_Leave);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(326, 265);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 13);
            this.label20.Text = "سطح 5 :";
            this.label20.AutoSize = true;
            this.g_bed.Controls.Add(this.label20);
            // 
            // cmb_l5
            // 
            this.cmb_l5.Location = new System.Drawing.Point(206, 262);
            this.cmb_l5.Name = "cmb_l5";
            this.cmb_l5.Size = new System.Drawing.Size(110, 22);
            this.cmb_l5.TabIndex = 9;
            this.g_bed.Controls.Add(this.cmb_l5);
            this.cmb_l5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l5_KeyDown);
            this.cmb_l5.Enter += new System.EventHandler(this.cmb_l5_Enter);
            this.cmb_l5.Leave += new System.EventHandler(this.cmb_l5_Leave);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(140, 265);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 13);
            this.label21.Text = "سطح 6 :";
            this.label21.AutoSize = true;
            this.g_bed.Controls.Add(this.label21);
            // 
            // cmb_l6
            // 
            this.cmb_l6.Location = new System.Drawing.Point(10, 262);
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.Size = new System.Drawing.Size(120, 22);
            this.cmb_l6.TabIndex = 10;
            this.g_bed.Controls.Add(this.cmb_l6);
            this.cmb_l6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l6_KeyDown);
            this.cmb_l6.Enter += new System.EventHandler(this.cmb_l6_Enter);
            this.cmb_l6.Leave += new System.EventHandler(this.cmb_l6_Leave);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(326, 293);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(70, 13);
            this.label30.Text = "مبلغ ارزی :";
            this.label30.AutoSize = true;
            this.g_bed.Controls.Add(this.label30);
            // 
            // tb_monprice_bed
            // 
            this.tb_monprice_bed.Location = new System.Drawing.Point(206, 290);
            this.tb_monprice_bed.Name = "tb_monprice_bed";
            this.tb_monprice_bed.Size = new System.Drawing.Size(110, 22);
            this.tb_monprice_bed.TabIndex = 11;
            this.tb_monprice_bed.Text = "0";
            this.tb_monprice_bed.Enabled = false;
            this.g_bed.Controls.Add(this.tb_monprice_bed);
            this.tb_monprice_bed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_monprice_bed_KeyDown);
            this.tb_monprice_bed.Leave += new System.EventHandler(this.tb_monprice_bed_Leave);
            this.tb_monprice_bed.Enter += new System.EventHandler(this.tb_monprice_bed_Enter);
            this.tb_monprice_bed.TextChanged += new System.EventHandler(this.tb_monprice_bed_TextChanged);
            // 
            // label_arz_bed
            // 
            this.label_arz_bed.Location = new System.Drawing.Point(140, 293);
            this.label_arz_bed.Name = "label_arz_bed";
            this.label_arz_bed.Size = new System.Drawing.Size(70, 13);
            this.label_arz_bed.Text = "-";
            this.label_arz_bed.AutoSize = true;
            this.g_bed.Controls.Add(this.label_arz_bed);
            // 
            // g_bas
            // 
            this.g_bas.Location = new System.Drawing.Point(8, 8);
            this.g_bas.Name = "g_bas";
            this.g_bas.Size = new System.Drawing.Size(406, 336);
            this.g_bas.TabIndex = 12;
            this.g_bas.Text = "حساب بستانکار";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(326, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.Text = "جستجو :";
            this.label15.AutoSize = true;
            this.g_bas.Controls.Add(this.label15);
            // 
            // tb_search2
            // 
            this.tb_search2.Location = new System.Drawing.Point(110, 20);
            this.tb_search2.Name = "tb_search2";
            this.tb_search2.Size = new System.Drawing.Size(206, 22);
            this.tb_search2.TabIndex = 13;
            this.g_bas.Controls.Add(this.tb_search2);
            this.tb_search2.Leave += new System.EventHandler(this.tb_search2_Leave);
            // 
            // cchar2
            // 
            this.cchar2.Location = new System.Drawing.Point(10, 20);
            this.cchar2.Name = "cchar2";
            this.cchar2.Size = new System.Drawing.Size(90, 22);
            this.cchar2.TabIndex = 14;
            this.cchar2.Visible = false;
            this.g_bas.Controls.Add(this.cchar2);
            this.cchar2.Leave += new System.EventHandler(this.cchar2_Leave);
            // 
            // dg_sarfasl_bas
            // 
            this.dg_sarfasl_bas.Location = new System.Drawing.Point(10, 48);
            this.dg_sarfasl_bas.Name = "dg_sarfasl_bas";
            this.dg_sarfasl_bas.Size = new System.Drawing.Size(386, 150);
            this.dg_sarfasl_bas.TabIndex = 15;
            this.g_bas.Controls.Add(this.dg_sarfasl_bas);
            this.dg_sarfasl_bas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sarfasl_bas_KeyDown);
            this.dg_sarfasl_bas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sarfasl_bas_KeyPress);
            this.dg_sarfasl_bas.Leave += new System.EventHandler(this.dg_sarfasl_bas_Leave);
            this.dg_sarfasl_bas.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sarfasl_bas_MouseClick);
            this.dg_sarfasl_bas.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_sarfasl_bas_FormattingRow);
            this.dg_sarfasl_bas.TextChanged += new System.EventHandler(this.dg_sarfasl_bas_TextChanged);
            this.dg_sarfasl_bas.SelectionChanged += new System.EventHandler(this.dg_sarfasl_bas_SelectionChanged);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Location = new System.Drawing.Point(10, 200);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(386, 48);
            this.uiGroupBox1.TabIndex = 16;
            this.uiGroupBox1.Text = "شرح بستانکار";
            this.g_bas.Controls.Add(this.uiGroupBox1);
            // 
            // tb_sharh2
            // 
            this.tb_sharh2.Location = new System.Drawing.Point(10, 18);
            this.tb_sharh2.Name = "tb_sharh2";
            this.tb_sharh2.Size = new System.Drawing.Size(366, 22);
            this.tb_sharh2.TabIndex = 17;
            this.uiGroupBox1.Controls.Add(this.tb_sharh2);
            this.tb_sharh2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh2_KeyDown);
            this.tb_sharh2.Enter += new System.EventHandler(this.tb_sharh2_Enter);
            this.tb_sharh2.Leave += new System.EventHandler(this.tb_sharh2_Leave);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(326, 257);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.Text = "ویزیتور :";
            this.label2.AutoSize = true;
            this.g_bas.Controls.Add(this.label2);
            // 
            // mcb_visitor_bas
            // 
            this.mcb_visitor_bas.Location = new System.Drawing.Point(10, 254);
            this.mcb_visitor_bas.Name = "mcb_visitor_bas";
            this.mcb_visitor_bas.Size = new System.Drawing.Size(306, 22);
            this.mcb_visitor_bas.TabIndex = 18;
            this.g_bas.Controls.Add(this.mcb_visitor_bas);
            this.mcb_visitor_bas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_visitor_bas_KeyDown);
            this.mcb_visitor_bas.Enter += new System.EventHandler(this.mcb_visitor_bas_Enter);
            this.mcb_visitor_bas.Leave += new System.EventHandler(this.mcb_visitor_bas_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(326, 285);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.Text = "سطح 5 :";
            this.label3.AutoSize = true;
            this.g_bas.Controls.Add(this.label3);
            // 
            // cmb_l5_bas
            // 
            this.cmb_l5_bas.Location = new System.Drawing.Point(206, 282);
            this.cmb_l5_bas.Name = "cmb_l5_bas";
            this.cmb_l5_bas.Size = new System.Drawing.Size(110, 22);
            this.cmb_l5_bas.TabIndex = 19;
            this.g_bas.Controls.Add(this.cmb_l5_bas);
            this.cmb_l5_bas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l5_bas_KeyDown);
            this.cmb_l5_bas.Enter += new System.EventHandler(this.cmb_l5_bas_Enter);
            this.cmb_l5_bas.Leave += new System.EventHandler(this.cmb_l5_bas_Leave);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(140, 285);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.Text = "سطح 6 :";
            this.label8.AutoSize = true;
            this.g_bas.Controls.Add(this.label8);
            // 
            // cmb_l6_bas
            // 
            this.cmb_l6_bas.Location = new System.Drawing.Point(10, 282);
            this.cmb_l6_bas.Name = "cmb_l6_bas";
            this.cmb_l6_bas.Size = new System.Drawing.Size(120, 22);
            this.cmb_l6_bas.TabIndex = 20;
            this.g_bas.Controls.Add(this.cmb_l6_bas);
            this.cmb_l6_bas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l6_bas_KeyDown);
            this.cmb_l6_bas.Enter += new System.EventHandler(this.cmb_l6_bas_Enter);
            this.cmb_l6_bas.Leave += new System.EventHandler(this.cmb_l6_bas_Leave);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(326, 311);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.Text = "مبلغ ارزی :";
            this.label9.AutoSize = true;
            this.g_bas.Controls.Add(this.label9);
            // 
            // tb_monprice_bas
            // 
            this.tb_monprice_bas.Location = new System.Drawing.Point(206, 308);
            this.tb_monprice_bas.Name = "tb_monprice_bas";
            this.tb_monprice_bas.Size = new System.Drawing.Size(110, 22);
            this.tb_monprice_bas.TabIndex = 21;
            this.tb_monprice_bas.Text = "0";
            this.tb_monprice_bas.Enabled = false;
            this.g_bas.Controls.Add(this.tb_monprice_bas);
            this.tb_monprice_bas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_monprice_bas_KeyDown);
            this.tb_monprice_bas.Leave += new System.EventHandler(this.tb_monprice_bas_Leave);
            this.tb_monprice_bas.TextChanged += new System.EventHandler(this.tb_monprice_bas_TextChanged);
            // 
            // label_arz_bas
            // 
            this.label_arz_bas.Location = new System.Drawing.Point(140, 311);
            this.label_arz_bas.Name = "label_arz_bas";
            this.label_arz_bas.Size = new System.Drawing.Size(70, 13);
            this.label_arz_bas.Text = "-";
            this.label_arz_bas.AutoSize = true;
            this.g_bas.Controls.Add(this.label_arz_bas);
            // 
            // g1
            // 
            this.g1.Location = new System.Drawing.Point(506, 350);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(486, 140);
            this.g1.TabIndex = 22;
            this.g1.Text = "مشخصات سند";
            // 
            // lbl_date
            // 
            this.lbl_date.Location = new System.Drawing.Point(400, 23);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(70, 13);
            this.lbl_date.Text = "تاریخ :";
            this.lbl_date.AutoSize = true;
            this.g1.Controls.Add(this.lbl_date);
            this.lbl_date.Enter += new System.EventHandler(this.lbl_date_Enter);
            this.lbl_date.Leave += new System.EventHandler(this.lbl_date_Leave);
            // 
            // tb_date
            // 
            this.tb_date.Location = new System.Drawing.Point(270, 20);
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(120, 22);
            this.tb_date.TabIndex = 23;
            this.g1.Controls.Add(this.tb_date);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(140, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.Text = "شماره سند :";
            this.label10.AutoSize = true;
            this.g1.Controls.Add(this.label10);
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // tb_shsanad
            // 
            this.tb_shsanad.Location = new System.Drawing.Point(10, 20);
            this.tb_shsanad.Name = "tb_shsanad";
            this.tb_shsanad.Size = new System.Drawing.Size(120, 22);
            this.tb_shsanad.TabIndex = 24;
            this.tb_shsanad.Text = "0";
            this.tb_shsanad.ReadOnly = true;
            this.g1.Controls.Add(this.tb_shsanad);
            this.tb_shsanad.Leave += new System.EventHandler(this.tb_shsanad_Leave);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(400, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.Text = "مبلغ :";
            this.label4.AutoSize = true;
            this.g1.Controls.Add(this.label4);
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            // 
            // ntb_mab
            // 
            this.ntb_mab.Location = new System.Drawing.Point(270, 48);
            this.ntb_mab.Name = "ntb_mab";
            this.ntb_mab.Size = new System.Drawing.Size(120, 22);
            this.ntb_mab.TabIndex = 25;
            this.g1.Controls.Add(this.ntb_mab);
            this.ntb_mab.TextChanged += new System.EventHandler(this.ntb_mab_TextChanged);
            this.ntb_mab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_mab_KeyDown);
            this.ntb_mab.Enter += new System.EventHandler(this.ntb_mab_Enter);
            this.ntb_mab.Leave += new System.EventHandler(this.ntb_mab_Leave);
            // 
            // lbl_ntb_ref
            // 
            this.lbl_ntb_ref.Location = new System.Drawing.Point(140, 51);
            this.lbl_ntb_ref.Name = "lbl_ntb_ref";
            this.lbl_ntb_ref.Size = new System.Drawing.Size(70, 13);
            this.lbl_ntb_ref.Text = "شماره عطف :";
            this.lbl_ntb_ref.AutoSize = true;
            this.g1.Controls.Add(this.lbl_ntb_ref);
            // 
            // ntb_ref
            // 
            this.ntb_ref.Location = new System.Drawing.Point(10, 48);
            this.ntb_ref.Name = "ntb_ref";
            this.ntb_ref.Size = new System.Drawing.Size(120, 22);
            this.ntb_ref.TabIndex = 26;
            this.ntb_ref.Text = "0";
            this.g1.Controls.Add(this.ntb_ref);
            this.ntb_ref.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_ref_KeyDown);
            this.ntb_ref.Enter += new System.EventHandler(this.ntb_ref_Enter);
            this.ntb_ref.Leave += new System.EventHandler(this.ntb_ref_Leave);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(400, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.Text = "شرح سند :";
            this.label1.AutoSize = true;
            this.g1.Controls.Add(this.label1);
            // 
            // tb_sharhsanad
            // 
            this.tb_sharhsanad.Location = new System.Drawing.Point(10, 76);
            this.tb_sharhsanad.Name = "tb_sharhsanad";
            this.tb_sharhsanad.Size = new System.Drawing.Size(380, 22);
            this.tb_sharhsanad.TabIndex = 27;
            this.g1.Controls.Add(this.tb_sharhsanad);
            this.tb_sharhsanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharhsanad_KeyDown);
            this.tb_sharhsanad.Enter += new System.EventHandler(this.tb_sharhsanad_Enter);
            this.tb_sharhsanad.Leave += new System.EventHandler(this.tb_sharhsanad_Leave);
            // 
            // chb_darai
            // 
            this.chb_darai.Location = new System.Drawing.Point(270, 104);
            this.chb_darai.Name = "chb_darai";
            this.chb_darai.Size = new System.Drawing.Size(120, 22);
            this.chb_darai.TabIndex = 28;
            this.chb_darai.Text = "دارایی";
            this.chb_darai.UseVisualStyleBackColor = true;
            this.g1.Controls.Add(this.chb_darai);
            this.chb_darai.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chb_darai_KeyDown);
            // 
            // g2
            // 
            this.g2.Location = new System.Drawing.Point(12, 350);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(474, 56);
            this.g2.TabIndex = 29;
            this.g2.Text = "مبلغ به حروف";
            // 
            // tb_behorouf
            // 
            this.tb_behorouf.Location = new System.Drawing.Point(10, 22);
            this.tb_behorouf.Name = "tb_behorouf";
            this.tb_behorouf.Size = new System.Drawing.Size(454, 22);
            this.tb_behorouf.TabIndex = 30;
            this.tb_behorouf.ReadOnly = true;
            this.g2.Controls.Add(this.tb_behorouf);
            this.tb_behorouf.Enter += new System.EventHandler(this.tb_behorouf_Enter);
            this.tb_behorouf.Leave += new System.EventHandler(this.tb_behorouf_Leave);
            this.tb_behorouf.Leave += new System.EventHandler(this.tb_behorouf_Leave_1);
            // 
            // g3
            // 
            this.g3.Location = new System.Drawing.Point(12, 410);
            this.g3.Name = "g3";
            this.g3.Size = new System.Drawing.Size(474, 190);
            this.g3.TabIndex = 31;
            this.g3.Text = "چک";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(390, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.Text = "بانک :";
            this.label6.AutoSize = true;
            this.g3.Controls.Add(this.label6);
            // 
            // mcb_bank
            // 
            this.mcb_bank.Location = new System.Drawing.Point(160, 20);
            this.mcb_bank.Name = "mcb_bank";
            this.mcb_bank.Size = new System.Drawing.Size(220, 22);
            this.mcb_bank.TabIndex = 32;
            this.g3.Controls.Add(this.mcb_bank);
            this.mcb_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_bank_KeyDown);
            this.mcb_bank.SelectionChangeCommitted += new System.EventHandler(this.mcb_bank_SelectionChangeCommitted);
            this.mcb_bank.Enter += new System.EventHandler(this.mcb_bank_Enter);
            this.mcb_bank.Leave += new System.EventHandler(this.mcb_bank_Leave);
            this.mcb_bank.SelectedIndexChanged += new System.EventHandler(this.mcb_bank_SelectedIndexChanged);
            this.mcb_bank.Enter += new System.EventHandler(this.mcb_bank_Enter_1);
            // 
            // tb_bank
            // 
            this.tb_bank.Location = new System.Drawing.Point(160, 20);
            this.tb_bank.Name = "tb_bank";
            this.tb_bank.Size = new System.Drawing.Size(220, 22);
            this.tb_bank.TabIndex = 33;
            this.tb_bank.Visible = false;
            this.g3.Controls.Add(this.tb_bank);
            this.tb_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_bank_KeyDown);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(390, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.Text = "شماره چک :";
            this.label11.AutoSize = true;
            this.g3.Controls.Add(this.label11);
            this.label11.Enter += new System.EventHandler(this.label11_Enter);
            this.label11.Leave += new System.EventHandler(this.label11_Leave);
            // 
            // ntb_serial
            // 
            this.ntb_serial.Location = new System.Drawing.Point(160, 48);
            this.ntb_serial.Name = "ntb_serial";
            this.ntb_serial.Size = new System.Drawing.Size(220, 22);
            this.ntb_serial.TabIndex = 34;
            this.g3.Controls.Add(this.ntb_serial);
            this.ntb_serial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_serial_KeyDown);
            this.ntb_serial.Enter += new System.EventHandler(this.ntb_serial_Enter);
            this.ntb_serial.Leave += new System.EventHandler(this.ntb_serial_Leave);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(390, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.Text = "تاریخ سررسید :";
            this.label12.AutoSize = true;
            this.g3.Controls.Add(this.label12);
            // 
            // tb_sarresid
            // 
            this.tb_sarresid.Location = new System.Drawing.Point(160, 76);
            this.tb_sarresid.Name = "tb_sarresid";
            this.tb_sarresid.Size = new System.Drawing.Size(220, 22);
            this.tb_sarresid.TabIndex = 35;
            this.g3.Controls.Add(this.tb_sarresid);
            this.tb_sarresid.Leave += new System.EventHandler(this.tb_sarresid_Leave);
            this.tb_sarresid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sarresid_KeyDown);
            this.tb_sarresid.TextChanged += new System.EventHandler(this.tb_sarresid_TextChanged);
            this.tb_sarresid.Enter += new System.EventHandler(this.tb_sarresid_Enter);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(390, 107);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.Text = "شماره حساب :";
            this.label13.AutoSize = true;
            this.g3.Controls.Add(this.label13);
            // 
            // tb_shomarehesab
            // 
            this.tb_shomarehesab.Location = new System.Drawing.Point(160, 104);
            this.tb_shomarehesab.Name = "tb_shomarehesab";
            this.tb_shomarehesab.Size = new System.Drawing.Size(220, 22);
            this.tb_shomarehesab.TabIndex = 36;
            this.g3.Controls.Add(this.tb_shomarehesab);
            this.tb_shomarehesab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shomarehesab_KeyDown);
            this.tb_shomarehesab.Enter += new System.EventHandler(this.tb_shomarehesab_Enter);
            this.tb_shomarehesab.Leave += new System.EventHandler(this.tb_shomarehesab_Leave);
            // 
            // lbl_tb_sayad
            // 
            this.lbl_tb_sayad.Location = new System.Drawing.Point(390, 135);
            this.lbl_tb_sayad.Name = "lbl_tb_sayad";
            this.lbl_tb_sayad.Size = new System.Drawing.Size(70, 13);
            this.lbl_tb_sayad.Text = "شناسه صیاد :";
            this.lbl_tb_sayad.AutoSize = true;
            this.g3.Controls.Add(this.lbl_tb_sayad);
            // 
            // tb_sayad
            // 
            this.tb_sayad.Location = new System.Drawing.Point(160, 132);
            this.tb_sayad.Name = "tb_sayad";
            this.tb_sayad.Size = new System.Drawing.Size(220, 22);
            this.tb_sayad.TabIndex = 37;
            this.g3.Controls.Add(this.tb_sayad);
            this.tb_sayad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sayad_KeyDown);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(390, 163);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.Text = "شرح چک :";
            this.label7.AutoSize = true;
            this.g3.Controls.Add(this.label7);
            // 
            // tb_tovzihat_g2
            // 
            this.tb_tovzihat_g2.Location = new System.Drawing.Point(10, 160);
            this.tb_tovzihat_g2.Name = "tb_tovzihat_g2";
            this.tb_tovzihat_g2.Size = new System.Drawing.Size(370, 22);
            this.tb_tovzihat_g2.TabIndex = 38;
            this.g3.Controls.Add(this.tb_tovzihat_g2);
            this.tb_tovzihat_g2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tovzihat_g2_KeyDown);
            this.tb_tovzihat_g2.Enter += new System.EventHandler(this.tb_tovzihat_g2_Enter);
            this.tb_tovzihat_g2.Leave += new System.EventHandler(this.tb_tovzihat_g2_Leave);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Location = new System.Drawing.Point(882, 560);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Size = new System.Drawing.Size(110, 32);
            this.bt_sabt.TabIndex = 39;
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_sabt_KeyDown);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            this.bt_sabt.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_sabt_PreviewKeyDown);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Location = new System.Drawing.Point(766, 560);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Size = new System.Drawing.Size(110, 32);
            this.bt_enseraf.TabIndex = 40;
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            this.bt_enseraf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_enseraf_KeyDown);
            this.bt_enseraf.Enter += new System.EventHandler(this.bt_enseraf_Enter);
            this.bt_enseraf.Leave += new System.EventHandler(this.bt_enseraf_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Location = new System.Drawing.Point(650, 560);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(110, 32);
            this.btn_help.TabIndex = 41;
            this.btn_help.Text = "راهنما";
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmTranshesab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.g3);
            this.Controls.Add(this.g2);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.g_bas);
            this.Controls.Add(this.g_bed);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmTranshesab";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت سند آرتیکل ساده";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTranshesab_KeyDown);
            this.Leave += new System.EventHandler(this.frmTranshesab_Leave);
            this.Load += new System.EventHandler(this.frmTranshesab_Load);
            this.Shown += new System.EventHandler(this.frmTranshesab_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTranshesab_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTranshesab_FormClosing);
            this.Resize += new System.EventHandler(this.frmTranshesab_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.g_bed.ResumeLayout(false);
            this.g_bed.PerformLayout();
            this.g_bas.ResumeLayout(false);
            this.g_bas.PerformLayout();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.g2.ResumeLayout(false);
            this.g2.PerformLayout();
            this.g3.ResumeLayout(false);
            this.g3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_bed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_bas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Caption beside ntb_ref in the voucher header group.
        /// </summary>
        private System.Windows.Forms.Label lbl_ntb_ref;
        /// <summary>
        /// Caption beside tb_sayad in the cheque group.
        /// </summary>
        private System.Windows.Forms.Label lbl_tb_sayad;
    }
}
