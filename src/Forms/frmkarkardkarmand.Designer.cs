using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN.Forms
{
    public partial class frmkarkardkarmand : Form
    {
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grdkarkard_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmkarkardkarmand));
            Janus.Windows.GridEX.GridEXLayout grdkarmozdi_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            txthokm = new Janus.Windows.GridEX.EditControls.EditBox();
            groupmoshakhasathokm = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            txtpayanhokm = new Janus.Windows.GridEX.EditControls.EditBox();
            txtcodmeli = new Janus.Windows.GridEX.EditControls.EditBox();
            txttypehokm = new Janus.Windows.GridEX.EditControls.EditBox();
            label2 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            txtshorohokm = new Janus.Windows.GridEX.EditControls.EditBox();
            label4 = new System.Windows.Forms.Label();
            txtkarmand = new Janus.Windows.GridEX.EditControls.EditBox();
            label6 = new System.Windows.Forms.Label();
            btnclose = new Janus.Windows.EditControls.UIButton();
            grdkarkard = new Janus.Windows.GridEX.GridEX();
            btndelete = new Janus.Windows.EditControls.UIButton();
            tabmahmozdi = new System.Windows.Forms.TabControl();
            tabmain = new System.Windows.Forms.TabPage();
            tlpmain = new System.Windows.Forms.TableLayoutPanel();
            lblmodatkarkard = new System.Windows.Forms.Label();
            txtmodatkarkard = new Janus.Windows.GridEX.EditControls.EditBox();
            label11 = new System.Windows.Forms.Label();
            txtsaatgheibat = new Janus.Windows.GridEX.EditControls.EditBox();
            label14 = new System.Windows.Forms.Label();
            txtsaatezafekar = new Janus.Windows.GridEX.EditControls.EditBox();
            label15 = new System.Windows.Forms.Label();
            txtsaatmamoriat = new Janus.Windows.GridEX.EditControls.EditBox();
            label12 = new System.Windows.Forms.Label();
            txtmorkhasiestehghaghi = new Janus.Windows.GridEX.EditControls.EditBox();
            label13 = new System.Windows.Forms.Label();
            txtmorkhasiestehlaji = new Janus.Windows.GridEX.EditControls.EditBox();
            lbljomekari = new System.Windows.Forms.Label();
            txtsumsaatjomekari = new Janus.Windows.GridEX.EditControls.EditBox();
            lbljomekarishift = new System.Windows.Forms.Label();
            txtsumjomekaridarshift = new Janus.Windows.GridEX.EditControls.EditBox();
            lbltatilkari = new System.Windows.Forms.Label();
            txtsumsaattatilkari = new Janus.Windows.GridEX.EditControls.EditBox();
            label20 = new System.Windows.Forms.Label();
            txtshabkari = new Janus.Windows.GridEX.EditControls.EditBox();
            label21 = new System.Windows.Forms.Label();
            txtvahedkarkardkhodro = new Janus.Windows.GridEX.EditControls.EditBox();
            label17 = new System.Windows.Forms.Label();
            txtdarsadnobatkari = new Janus.Windows.GridEX.EditControls.EditBox();
            txtkarkardvaheddore = new Janus.Windows.GridEX.EditControls.EditBox();
            label23 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            txtmozdvahedkhodro = new Janus.Windows.GridEX.EditControls.EditBox();
            label16 = new System.Windows.Forms.Label();
            txttedadnobatkari = new Janus.Windows.GridEX.EditControls.EditBox();
            label10 = new System.Windows.Forms.Label();
            txtrozjomekari = new Janus.Windows.GridEX.EditControls.EditBox();
            label18 = new System.Windows.Forms.Label();
            txtsaatjomekari = new Janus.Windows.GridEX.EditControls.EditBox();
            label19 = new System.Windows.Forms.Label();
            txtrozjomekaridarshift = new Janus.Windows.GridEX.EditControls.EditBox();
            txtsaatjomekaridarshift = new Janus.Windows.GridEX.EditControls.EditBox();
            label45 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            txtroztatilkari = new Janus.Windows.GridEX.EditControls.EditBox();
            label47 = new System.Windows.Forms.Label();
            txtsaattatilkari = new Janus.Windows.GridEX.EditControls.EditBox();
            tabsayeetelaat = new System.Windows.Forms.TabPage();
            tlpsayeretelaat = new System.Windows.Forms.TableLayoutPanel();
            txthaghpost = new Janus.Windows.GridEX.EditControls.EditBox();
            label26 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            txtmandegaripost = new Janus.Windows.GridEX.EditControls.EditBox();
            label28 = new System.Windows.Forms.Label();
            txtfogholademantaghe = new Janus.Windows.GridEX.EditControls.EditBox();
            txtfogholadeisargari = new Janus.Windows.GridEX.EditControls.EditBox();
            txtfogholadejanbazi = new Janus.Windows.GridEX.EditControls.EditBox();
            label34 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            txtmaskansazmani = new Janus.Windows.GridEX.EditControls.EditBox();
            label29 = new System.Windows.Forms.Label();
            txtbahrevari = new Janus.Windows.GridEX.EditControls.EditBox();
            label30 = new System.Windows.Forms.Label();
            txtsaranevarzeshi = new Janus.Windows.GridEX.EditControls.EditBox();
            label31 = new System.Windows.Forms.Label();
            txthaghjazb = new Janus.Windows.GridEX.EditControls.EditBox();
            label32 = new System.Windows.Forms.Label();
            txthaghsarparasti = new Janus.Windows.GridEX.EditControls.EditBox();
            label33 = new System.Windows.Forms.Label();
            txtmozdrotbe = new Janus.Windows.GridEX.EditControls.EditBox();
            label40 = new System.Windows.Forms.Label();
            txtkhodroshakhsi = new Janus.Windows.GridEX.EditControls.EditBox();
            label42 = new System.Windows.Forms.Label();
            txtmotalebatkhodroshakhsi = new Janus.Windows.GridEX.EditControls.EditBox();
            label35 = new System.Windows.Forms.Label();
            txtbimekarmand = new Janus.Windows.GridEX.EditControls.EditBox();
            label41 = new System.Windows.Forms.Label();
            txtmoafiatmaliati1 = new Janus.Windows.GridEX.EditControls.EditBox();
            label39 = new System.Windows.Forms.Label();
            txtmoafiatmaliati2 = new Janus.Windows.GridEX.EditControls.EditBox();
            tabPage1 = new System.Windows.Forms.TabPage();
            label44 = new System.Windows.Forms.Label();
            tlpsayer = new System.Windows.Forms.TableLayoutPanel();
            txtsayer1 = new Janus.Windows.GridEX.EditControls.EditBox();
            txtsayer4 = new Janus.Windows.GridEX.EditControls.EditBox();
            txtsayer3 = new Janus.Windows.GridEX.EditControls.EditBox();
            txtsayer2 = new Janus.Windows.GridEX.EditControls.EditBox();
            lblsayer1 = new System.Windows.Forms.Label();
            lblsayer2 = new System.Windows.Forms.Label();
            lblsayer3 = new System.Windows.Forms.Label();
            lblsayer4 = new System.Windows.Forms.Label();
            txtsayer5 = new Janus.Windows.GridEX.EditControls.EditBox();
            lblsayer5 = new System.Windows.Forms.Label();
            lblsayer6 = new System.Windows.Forms.Label();
            txtsayer6 = new Janus.Windows.GridEX.EditControls.EditBox();
            lblsayer7 = new System.Windows.Forms.Label();
            txtsayer7 = new Janus.Windows.GridEX.EditControls.EditBox();
            lblsayer8 = new System.Windows.Forms.Label();
            txtsayer8 = new Janus.Windows.GridEX.EditControls.EditBox();
            lblsayer9 = new System.Windows.Forms.Label();
            txtsayer9 = new Janus.Windows.GridEX.EditControls.EditBox();
            lblsayer10 = new System.Windows.Forms.Label();
            txtsayer10 = new Janus.Windows.GridEX.EditControls.EditBox();
            txtsal = new Janus.Windows.GridEX.EditControls.EditBox();
            label5 = new System.Windows.Forms.Label();
            txtmah = new Janus.Windows.GridEX.EditControls.EditBox();
            label7 = new System.Windows.Forms.Label();
            txtdore = new Janus.Windows.GridEX.EditControls.EditBox();
            label24 = new System.Windows.Forms.Label();
            txttarikhshoro = new Janus.Windows.GridEX.EditControls.EditBox();
            label25 = new System.Windows.Forms.Label();
            txttarikhpayan = new Janus.Windows.GridEX.EditControls.EditBox();
            label3 = new System.Windows.Forms.Label();
            btnsabt = new Janus.Windows.EditControls.UIButton();
            groupmaininfo = new System.Windows.Forms.GroupBox();
            tlppaye = new System.Windows.Forms.TableLayoutPanel();
            btnedit = new Janus.Windows.EditControls.UIButton();
            btnsendtoexel = new Janus.Windows.EditControls.UIButton();
            label1 = new System.Windows.Forms.Label();
            tlpkarmozdiifo = new System.Windows.Forms.TableLayoutPanel();
            txtfeevahed = new Janus.Windows.GridEX.EditControls.EditBox();
            label55 = new System.Windows.Forms.Label();
            label56 = new System.Windows.Forms.Label();
            grdkarmozdi = new Janus.Windows.GridEX.GridEX();
            label36 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            txttedad = new Janus.Windows.GridEX.EditControls.EditBox();
            txtmablaghkol = new Janus.Windows.GridEX.EditControls.EditBox();
            txtonvanshoghli = new Janus.Windows.GridEX.EditControls.EditBox();
            btnsabtkarmozdi = new Janus.Windows.EditControls.UIButton();
            splitContainer1 = new System.Windows.Forms.SplitContainer();

            groupmoshakhasathokm.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdkarkard).BeginInit();
            tabmahmozdi.SuspendLayout();
            tabmain.SuspendLayout();
            tlpmain.SuspendLayout();
            tabsayeetelaat.SuspendLayout();
            tlpsayeretelaat.SuspendLayout();
            tabPage1.SuspendLayout();
            tlpsayer.SuspendLayout();
            groupmaininfo.SuspendLayout();
            tlppaye.SuspendLayout();
            tlpkarmozdiifo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdkarmozdi).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();

            //
            // txthokm
            //
            txthokm.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            txthokm.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            txthokm.Location = new System.Drawing.Point(225, 10);
            txthokm.Name = "txthokm";
            txthokm.ReadOnly = true;
            txthokm.Size = new System.Drawing.Size(506, 21);
            txthokm.TabIndex = 0;
            txthokm.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txthokm.ButtonClick += new System.EventHandler(this.txthokm_ButtonClick);

            //
            // groupmoshakhasathokm
            //
            groupmoshakhasathokm.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupmoshakhasathokm.Controls.Add(tableLayoutPanel1);
            groupmoshakhasathokm.Location = new System.Drawing.Point(20, 42);
            groupmoshakhasathokm.Name = "groupmoshakhasathokm";
            groupmoshakhasathokm.Size = new System.Drawing.Size(752, 83);
            groupmoshakhasathokm.TabIndex = 2;
            groupmoshakhasathokm.TabStop = false;
            groupmoshakhasathokm.Text = "مشخصات حکم";

            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(this.txtpayanhokm, 4, 1);
            tableLayoutPanel1.Controls.Add(this.txtcodmeli, 2, 1);
            tableLayoutPanel1.Controls.Add(this.txttypehokm, 1, 1);
            tableLayoutPanel1.Controls.Add(label2, 0, 0);
            tableLayoutPanel1.Controls.Add(label9, 1, 0);
            tableLayoutPanel1.Controls.Add(label8, 2, 0);
            tableLayoutPanel1.Controls.Add(this.txtshorohokm, 3, 1);
            tableLayoutPanel1.Controls.Add(label4, 3, 0);
            tableLayoutPanel1.Controls.Add(this.txtkarmand, 0, 1);
            tableLayoutPanel1.Controls.Add(label6, 4, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(6, 20);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new System.Drawing.Size(740, 50);
            tableLayoutPanel1.TabIndex = 20;

            //
            // txtpayanhokm
            //
            txtpayanhokm.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtpayanhokm.BackColor = System.Drawing.SystemColors.Menu;
            txtpayanhokm.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            txtpayanhokm.Location = new System.Drawing.Point(3, 28);
            txtpayanhokm.Name = "txtpayanhokm";
            txtpayanhokm.ReadOnly = true;
            txtpayanhokm.Size = new System.Drawing.Size(142, 19);
            txtpayanhokm.TabIndex = 9;

            //
            // txtcodmeli
            //
            txtcodmeli.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtcodmeli.BackColor = System.Drawing.SystemColors.Menu;
            txtcodmeli.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            txtcodmeli.Location = new System.Drawing.Point(299, 28);
            txtcodmeli.Name = "txtcodmeli";
            txtcodmeli.ReadOnly = true;
            txtcodmeli.Size = new System.Drawing.Size(142, 19);
            txtcodmeli.TabIndex = 10;

            //
            // txttypehokm
            //
            txttypehokm.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txttypehokm.BackColor = System.Drawing.SystemColors.Menu;
            txttypehokm.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            txttypehokm.Location = new System.Drawing.Point(447, 28);
            txttypehokm.Name = "txttypehokm";
            txttypehokm.ReadOnly = true;
            txttypehokm.Size = new System.Drawing.Size(142, 19);
            txttypehokm.TabIndex = 11;

            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(695, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(42, 13);
            label2.TabIndex = 3;
            label2.Text = "کارمند :";

            //
            // label9
            //
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(536, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(53, 13);
            label9.TabIndex = 6;
            label9.Text = "نوع حکم :";

            //
            // label8
            //
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(392, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(49, 13);
            label8.TabIndex = 6;
            label8.Text = "کد ملی :";

            //
            // txtshorohokm
            //
            txtshorohokm.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtshorohokm.BackColor = System.Drawing.SystemColors.Menu;
            txtshorohokm.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            txtshorohokm.Location = new System.Drawing.Point(151, 28);
            txtshorohokm.Name = "txtshorohokm";
            txtshorohokm.ReadOnly = true;
            txtshorohokm.Size = new System.Drawing.Size(142, 19);
            txtshorohokm.TabIndex = 8;

            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(227, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(66, 13);
            label4.TabIndex = 2;
            label4.Text = "شروع حکم :";

            //
            // txtkarmand
            //
            txtkarmand.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtkarmand.BackColor = System.Drawing.SystemColors.Menu;
            txtkarmand.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            txtkarmand.Location = new System.Drawing.Point(595, 28);
            txtkarmand.Name = "txtkarmand";
            txtkarmand.ReadOnly = true;
            txtkarmand.Size = new System.Drawing.Size(142, 19);
            txtkarmand.TabIndex = 7;

            //
            // label6
            //
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(88, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(57, 13);
            label6.TabIndex = 4;
            label6.Text = "پایان حکم :";

            //
            // btnclose
            //
            btnclose.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            btnclose.Location = new System.Drawing.Point(685, 506);
            btnclose.Name = "btnclose";
            btnclose.Size = new System.Drawing.Size(80, 48);
            btnclose.TabIndex = 3;
            btnclose.Tag = "ex";
            btnclose.Text = "خروج ";
            btnclose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            btnclose.Click += new System.EventHandler(this.btnclose_Click);

            //
            // grdkarkard
            //
            grdkarkard.AllowColumnDrag = false;
            grdkarkard.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            grdkarkard.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            grdkarkard_DesignTimeLayout.LayoutString = resources.GetString("grdkarkard_DesignTimeLayout.LayoutString");
            grdkarkard.DesignTimeLayout = grdkarkard_DesignTimeLayout;
            grdkarkard.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            grdkarkard.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            grdkarkard.GroupByBoxVisible = false;
            grdkarkard.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            grdkarkard.Location = new System.Drawing.Point(16, 469);
            grdkarkard.Name = "grdkarkard";
            grdkarkard.Size = new System.Drawing.Size(752, 31);
            grdkarkard.TabIndex = 4;
            grdkarkard.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            grdkarkard.DoubleClick += new System.EventHandler(this.grdkarkard_DoubleClick);
            grdkarkard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdkarkard_MouseClick_1);

            //
            // btndelete
            //
            btndelete.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            btndelete.Location = new System.Drawing.Point(316, 506);
            btndelete.Name = "btndelete";
            btndelete.Size = new System.Drawing.Size(80, 48);
            btndelete.TabIndex = 3;
            btndelete.Tag = "de";
            btndelete.Text = "حذف";
            btndelete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            btndelete.Click += new System.EventHandler(this.btndelete_Click);

            //
            // tabmahmozdi
            //
            tabmahmozdi.Controls.Add(tabmain);
            tabmahmozdi.Controls.Add(tabsayeetelaat);
            tabmahmozdi.Controls.Add(tabPage1);
            tabmahmozdi.Dock = System.Windows.Forms.DockStyle.Fill;
            tabmahmozdi.Location = new System.Drawing.Point(0, 0);
            tabmahmozdi.Name = "tabmahmozdi";
            tabmahmozdi.RightToLeftLayout = true;
            tabmahmozdi.SelectedIndex = 0;
            tabmahmozdi.Size = new System.Drawing.Size(752, 259);
            tabmahmozdi.TabIndex = 0;

            //
            // tabmain
            //
            tabmain.Controls.Add(tlpmain);
            tabmain.Location = new System.Drawing.Point(4, 22);
            tabmain.Name = "tabmain";
            tabmain.Padding = new System.Windows.Forms.Padding(3);
            tabmain.Size = new System.Drawing.Size(744, 233);
            tabmain.TabIndex = 0;
            tabmain.Text = "اطلاعات پایه";
            tabmain.UseVisualStyleBackColor = true;

            //
            // tlpmain
            //
            tlpmain.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            tlpmain.ColumnCount = 6;
            tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpmain.Controls.Add(lblmodatkarkard, 0, 0);
            tlpmain.Controls.Add(txtmodatkarkard, 1, 0);
            tlpmain.Controls.Add(label11, 0, 1);
            tlpmain.Controls.Add(txtsaatgheibat, 1, 1);
            tlpmain.Controls.Add(label14, 0, 2);
            tlpmain.Controls.Add(txtsaatezafekar, 1, 2);
            tlpmain.Controls.Add(label15, 0, 3);
            tlpmain.Controls.Add(txtsaatmamoriat, 1, 3);
            tlpmain.Controls.Add(label12, 4, 0);
            tlpmain.Controls.Add(txtmorkhasiestehghaghi, 5, 0);
            tlpmain.Controls.Add(label13, 4, 1);
            tlpmain.Controls.Add(txtmorkhasiestehlaji, 5, 1);
            tlpmain.Controls.Add(lbljomekari, 4, 9);
            tlpmain.Controls.Add(txtsumsaatjomekari, 5, 9);
            tlpmain.Controls.Add(lbljomekarishift, 4, 10);
            tlpmain.Controls.Add(txtsumjomekaridarshift, 5, 10);
            tlpmain.Controls.Add(lbltatilkari, 4, 11);
            tlpmain.Controls.Add(txtsumsaattatilkari, 5, 11);
            tlpmain.Controls.Add(label20, 2, 0);
            tlpmain.Controls.Add(txtshabkari, 3, 0);
            tlpmain.Controls.Add(label21, 2, 1);
            tlpmain.Controls.Add(txtvahedkarkardkhodro, 3, 1);
            tlpmain.Controls.Add(label17, 2, 2);
            tlpmain.Controls.Add(txtdarsadnobatkari, 3, 2);
            tlpmain.Controls.Add(txtkarkardvaheddore, 5, 2);
            tlpmain.Controls.Add(label23, 4, 2);
            tlpmain.Controls.Add(label22, 2, 3);
            tlpmain.Controls.Add(txtmozdvahedkhodro, 3, 3);
            tlpmain.Controls.Add(label16, 4, 3);
            tlpmain.Controls.Add(txttedadnobatkari, 5, 3);
            tlpmain.Controls.Add(label10, 0, 9);
            tlpmain.Controls.Add(txtrozjomekari, 1, 9);
            tlpmain.Controls.Add(label18, 2, 9);
            tlpmain.Controls.Add(txtsaatjomekari, 3, 9);
            tlpmain.Controls.Add(label19, 0, 10);
            tlpmain.Controls.Add(txtrozjomekaridarshift, 1, 10);
            tlpmain.Controls.Add(txtsaatjomekaridarshift, 3, 10);
            tlpmain.Controls.Add(label45, 2, 10);
            tlpmain.Controls.Add(label46, 0, 11);
            tlpmain.Controls.Add(txtroztatilkari, 1, 11);
            tlpmain.Controls.Add(label47, 2, 11);
            tlpmain.Controls.Add(txtsaattatilkari, 3, 11);
            tlpmain.Location = new System.Drawing.Point(6, 6);
            tlpmain.Name = "tlpmain";
            tlpmain.RowCount = 13;
            tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpmain.Size = new System.Drawing.Size(731, 221);
            tlpmain.TabIndex = 3;

            //
            // lblmodatkarkard
            //
            lblmodatkarkard.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblmodatkarkard.AutoSize = true;
            lblmodatkarkard.Location = new System.Drawing.Point(663, 7);
            lblmodatkarkard.Name = "lblmodatkarkard";
            lblmodatkarkard.Size = new System.Drawing.Size(65, 13);
            lblmodatkarkard.TabIndex = 0;
            lblmodatkarkard.Text = "مدت کارکرد :";

            //
            // txtmodatkarkard
            //
            txtmodatkarkard.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtmodatkarkard.Location = new System.Drawing.Point(507, 3);
            txtmodatkarkard.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtmodatkarkard.Name = "txtmodatkarkard";
            txtmodatkarkard.Size = new System.Drawing.Size(62, 21);
            txtmodatkarkard.TabIndex = 5;
            txtmodatkarkard.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtmodatkarkard.Enter += new System.EventHandler(this.txtsal_Enter);
            txtmodatkarkard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmodatkarkard_KeyDown);
            txtmodatkarkard.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label11
            //
            label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(655, 34);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(73, 13);
            label11.TabIndex = 6;
            label11.Text = "ساعت غیبت :";

            //
            // txtsaatgheibat
            //
            txtsaatgheibat.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsaatgheibat.Location = new System.Drawing.Point(507, 30);
            txtsaatgheibat.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsaatgheibat.Name = "txtsaatgheibat";
            txtsaatgheibat.Size = new System.Drawing.Size(62, 21);
            txtsaatgheibat.TabIndex = 6;
            txtsaatgheibat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsaatgheibat.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsaatgheibat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsaatgheibat_KeyDown);
            txtsaatgheibat.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label14
            //
            label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(634, 61);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(94, 13);
            label14.TabIndex = 12;
            label14.Text = "اضافه کار (ساعت):";

            //
            // txtsaatezafekar
            //
            txtsaatezafekar.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsaatezafekar.Location = new System.Drawing.Point(507, 57);
            txtsaatezafekar.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsaatezafekar.Name = "txtsaatezafekar";
            txtsaatezafekar.Size = new System.Drawing.Size(62, 21);
            txtsaatezafekar.TabIndex = 7;
            txtsaatezafekar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsaatezafekar.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsaatezafekar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsaatezafekar_KeyDown);
            txtsaatezafekar.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label15
            //
            label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(617, 88);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(111, 13);
            label15.TabIndex = 12;
            label15.Text = "تعداد ساعت ماموریت :";

            //
            // txtsaatmamoriat
            //
            txtsaatmamoriat.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsaatmamoriat.Location = new System.Drawing.Point(507, 84);
            txtsaatmamoriat.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsaatmamoriat.Name = "txtsaatmamoriat";
            txtsaatmamoriat.Size = new System.Drawing.Size(62, 21);
            txtsaatmamoriat.TabIndex = 8;
            txtsaatmamoriat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsaatmamoriat.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsaatmamoriat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsaatmamoriat_KeyDown);
            txtsaatmamoriat.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label12
            //
            label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(117, 7);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(105, 13);
            label12.TabIndex = 8;
            label12.Text = "مرخصی استحقاقی :";

            //
            // txtmorkhasiestehghaghi
            //
            txtmorkhasiestehghaghi.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtmorkhasiestehghaghi.Location = new System.Drawing.Point(20, 3);
            txtmorkhasiestehghaghi.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtmorkhasiestehghaghi.Name = "txtmorkhasiestehghaghi";
            txtmorkhasiestehghaghi.Size = new System.Drawing.Size(62, 21);
            txtmorkhasiestehghaghi.TabIndex = 17;
            txtmorkhasiestehghaghi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtmorkhasiestehghaghi.Enter += new System.EventHandler(this.txtsal_Enter);
            txtmorkhasiestehghaghi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmorkhasiestehghaghi_KeyDown);
            txtmorkhasiestehghaghi.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label13
            //
            label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(120, 34);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(102, 13);
            label13.TabIndex = 17;
            label13.Text = "مرخصی استعلاجی:";

            //
            // txtmorkhasiestehlaji
            //
            txtmorkhasiestehlaji.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtmorkhasiestehlaji.Location = new System.Drawing.Point(20, 30);
            txtmorkhasiestehlaji.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtmorkhasiestehlaji.Name = "txtmorkhasiestehlaji";
            txtmorkhasiestehlaji.Size = new System.Drawing.Size(62, 21);
            txtmorkhasiestehlaji.TabIndex = 18;
            txtmorkhasiestehlaji.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtmorkhasiestehlaji.Enter += new System.EventHandler(this.txtsal_Enter);
            txtmorkhasiestehlaji.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmorkhasiestehlaji_KeyDown);
            txtmorkhasiestehlaji.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // lbljomekari
            //
            lbljomekari.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lbljomekari.AutoSize = true;
            lbljomekari.Location = new System.Drawing.Point(97, 114);
            lbljomekari.Name = "lbljomekari";
            lbljomekari.Size = new System.Drawing.Size(125, 13);
            lbljomekari.TabIndex = 12;
            lbljomekari.Text = "جمع  ساعت جمعه کاری :";

            //
            // txtsumsaatjomekari
            //
            txtsumsaatjomekari.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsumsaatjomekari.Location = new System.Drawing.Point(20, 111);
            txtsumsaatjomekari.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsumsaatjomekari.Name = "txtsumsaatjomekari";
            txtsumsaatjomekari.ReadOnly = true;
            txtsumsaatjomekari.Size = new System.Drawing.Size(62, 21);
            txtsumsaatjomekari.TabIndex = 11;
            txtsumsaatjomekari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsumsaatjomekari.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsumsaatjomekari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsaatjomekari_KeyDown);
            txtsumsaatjomekari.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // lbljomekarishift
            //
            lbljomekarishift.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lbljomekarishift.AutoSize = true;
            lbljomekarishift.Location = new System.Drawing.Point(88, 140);
            lbljomekarishift.Name = "lbljomekarishift";
            lbljomekarishift.Size = new System.Drawing.Size(134, 13);
            lbljomekarishift.TabIndex = 12;
            lbljomekarishift.Text = "جمع جمعه کاری در شیفت :";

            //
            // txtsumjomekaridarshift
            //
            txtsumjomekaridarshift.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsumjomekaridarshift.Location = new System.Drawing.Point(20, 136);
            txtsumjomekaridarshift.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsumjomekaridarshift.Name = "txtsumjomekaridarshift";
            txtsumjomekaridarshift.ReadOnly = true;
            txtsumjomekaridarshift.Size = new System.Drawing.Size(62, 21);
            txtsumjomekaridarshift.TabIndex = 11;
            txtsumjomekaridarshift.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsumjomekaridarshift.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsumjomekaridarshift.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsaatjomekari_KeyDown);
            txtsumjomekaridarshift.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // lbltatilkari
            //
            lbltatilkari.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lbltatilkari.AutoSize = true;
            lbltatilkari.Location = new System.Drawing.Point(117, 167);
            lbltatilkari.Name = "lbltatilkari";
            lbltatilkari.Size = new System.Drawing.Size(105, 13);
            lbltatilkari.TabIndex = 12;
            lbltatilkari.Text = "ساعت  تعطیل کاری :";

            //
            // txtsumsaattatilkari
            //
            txtsumsaattatilkari.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsumsaattatilkari.Location = new System.Drawing.Point(20, 163);
            txtsumsaattatilkari.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsumsaattatilkari.Name = "txtsumsaattatilkari";
            txtsumsaattatilkari.ReadOnly = true;
            txtsumsaattatilkari.Size = new System.Drawing.Size(62, 21);
            txtsumsaattatilkari.TabIndex = 12;
            txtsumsaattatilkari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsumsaattatilkari.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsumsaattatilkari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsaattatilkari_KeyDown);
            txtsumsaattatilkari.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label20
            //
            label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(390, 7);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(94, 13);
            label20.TabIndex = 12;
            label20.Text = "ساعت شب کاری :";

            //
            // txtshabkari
            //
            txtshabkari.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtshabkari.Location = new System.Drawing.Point(245, 3);
            txtshabkari.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtshabkari.Name = "txtshabkari";
            txtshabkari.Size = new System.Drawing.Size(62, 21);
            txtshabkari.TabIndex = 13;
            txtshabkari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtshabkari.Enter += new System.EventHandler(this.txtsal_Enter);
            txtshabkari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtshabkari_KeyDown);
            txtshabkari.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label21
            //
            label21.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(390, 34);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(94, 13);
            label21.TabIndex = 12;
            label21.Text = "واحد کارکرد خودرو :";

            //
            // txtvahedkarkardkhodro
            //
            txtvahedkarkardkhodro.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtvahedkarkardkhodro.Location = new System.Drawing.Point(245, 30);
            txtvahedkarkardkhodro.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtvahedkarkardkhodro.Name = "txtvahedkarkardkhodro";
            txtvahedkarkardkhodro.Size = new System.Drawing.Size(62, 21);
            txtvahedkarkardkhodro.TabIndex = 14;
            txtvahedkarkardkhodro.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtvahedkarkardkhodro.Enter += new System.EventHandler(this.txtsal_Enter);
            txtvahedkarkardkhodro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtvahedkarkardkhodro_KeyDown);
            txtvahedkarkardkhodro.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label17
            //
            label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(397, 61);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(87, 13);
            label17.TabIndex = 12;
            label17.Text = "درصد نوبت کاری :";

            //
            // txtdarsadnobatkari
            //
            txtdarsadnobatkari.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtdarsadnobatkari.Location = new System.Drawing.Point(245, 57);
            txtdarsadnobatkari.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtdarsadnobatkari.Name = "txtdarsadnobatkari";
            txtdarsadnobatkari.Size = new System.Drawing.Size(62, 21);
            txtdarsadnobatkari.TabIndex = 15;
            txtdarsadnobatkari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtdarsadnobatkari.Enter += new System.EventHandler(this.txtsal_Enter);
            txtdarsadnobatkari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdarsadnobatkari_KeyDown);
            txtdarsadnobatkari.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // txtkarkardvaheddore
            //
            txtkarkardvaheddore.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtkarkardvaheddore.Location = new System.Drawing.Point(20, 57);
            txtkarkardvaheddore.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtkarkardvaheddore.Name = "txtkarkardvaheddore";
            txtkarkardvaheddore.Size = new System.Drawing.Size(62, 21);
            txtkarkardvaheddore.TabIndex = 16;
            txtkarkardvaheddore.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtkarkardvaheddore.Enter += new System.EventHandler(this.txtsal_Enter);
            txtkarkardvaheddore.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtkarkardvaheddore_KeyDown);
            txtkarkardvaheddore.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label23
            //
            label23.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(106, 61);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(116, 13);
            label23.TabIndex = 12;
            label23.Text = "کارکرد واحد در این دوره :";

            //
            // label22
            //
            label22.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(401, 88);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(83, 13);
            label22.TabIndex = 12;
            label22.Text = "مزد واحد خودرو :";

            //
            // txtmozdvahedkhodro
            //
            txtmozdvahedkhodro.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtmozdvahedkhodro.Location = new System.Drawing.Point(245, 84);
            txtmozdvahedkhodro.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtmozdvahedkhodro.Name = "txtmozdvahedkhodro";
            txtmozdvahedkhodro.Size = new System.Drawing.Size(62, 21);
            txtmozdvahedkhodro.TabIndex = 15;
            txtmozdvahedkhodro.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtmozdvahedkhodro.Enter += new System.EventHandler(this.txtsal_Enter);
            txtmozdvahedkhodro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmozdvahedkhodro_KeyDown);
            txtmozdvahedkhodro.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label16
            //
            label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(136, 88);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(86, 13);
            label16.TabIndex = 12;
            label16.Text = "تعداد نوبت کاری :";

            //
            // txttedadnobatkari
            //
            txttedadnobatkari.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txttedadnobatkari.Location = new System.Drawing.Point(20, 84);
            txttedadnobatkari.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txttedadnobatkari.Name = "txttedadnobatkari";
            txttedadnobatkari.Size = new System.Drawing.Size(62, 21);
            txttedadnobatkari.TabIndex = 9;
            txttedadnobatkari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txttedadnobatkari.Enter += new System.EventHandler(this.txtsal_Enter);
            txttedadnobatkari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txttedadnobatkari_KeyDown);
            txttedadnobatkari.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label10
            //
            label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(621, 114);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(107, 13);
            label10.TabIndex = 12;
            label10.Text = "تعداد روز جمعه کاری :";

            //
            // txtrozjomekari
            //
            txtrozjomekari.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtrozjomekari.Location = new System.Drawing.Point(507, 111);
            txtrozjomekari.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtrozjomekari.Name = "txtrozjomekari";
            txtrozjomekari.Size = new System.Drawing.Size(62, 21);
            txtrozjomekari.TabIndex = 8;
            txtrozjomekari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtrozjomekari.Enter += new System.EventHandler(this.txtsal_Enter);
            txtrozjomekari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsaatmamoriat_KeyDown);
            txtrozjomekari.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label18
            //
            label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(359, 114);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(125, 13);
            label18.TabIndex = 12;
            label18.Text = "تعداد ساعت جمعه کاری :";

            //
            // txtsaatjomekari
            //
            txtsaatjomekari.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsaatjomekari.Location = new System.Drawing.Point(245, 111);
            txtsaatjomekari.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsaatjomekari.Name = "txtsaatjomekari";
            txtsaatjomekari.Size = new System.Drawing.Size(62, 21);
            txtsaatjomekari.TabIndex = 15;
            txtsaatjomekari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsaatjomekari.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsaatjomekari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmozdvahedkhodro_KeyDown);
            txtsaatjomekari.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label19
            //
            label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(575, 140);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(153, 13);
            label19.TabIndex = 12;
            label19.Text = "تعداد روز جمعه کاری در شیفت: ";

            //
            // txtrozjomekaridarshift
            //
            txtrozjomekaridarshift.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtrozjomekaridarshift.Location = new System.Drawing.Point(507, 136);
            txtrozjomekaridarshift.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtrozjomekaridarshift.Name = "txtrozjomekaridarshift";
            txtrozjomekaridarshift.Size = new System.Drawing.Size(62, 21);
            txtrozjomekaridarshift.TabIndex = 8;
            txtrozjomekaridarshift.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtrozjomekaridarshift.Enter += new System.EventHandler(this.txtsal_Enter);
            txtrozjomekaridarshift.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsaatmamoriat_KeyDown);
            txtrozjomekaridarshift.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // txtsaatjomekaridarshift
            //
            txtsaatjomekaridarshift.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsaatjomekaridarshift.Location = new System.Drawing.Point(245, 136);
            txtsaatjomekaridarshift.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsaatjomekaridarshift.Name = "txtsaatjomekaridarshift";
            txtsaatjomekaridarshift.Size = new System.Drawing.Size(62, 21);
            txtsaatjomekaridarshift.TabIndex = 8;
            txtsaatjomekaridarshift.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsaatjomekaridarshift.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsaatjomekaridarshift.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsaatmamoriat_KeyDown);
            txtsaatjomekaridarshift.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label45
            //
            label45.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(313, 140);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(171, 13);
            label45.TabIndex = 12;
            label45.Text = "تعداد ساعت جمعه کاری در شیفت: ";

            //
            // label46
            //
            label46.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(621, 167);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(107, 13);
            label46.TabIndex = 12;
            label46.Text = "تعداد روز تعطیل کاری:";

            //
            // txtroztatilkari
            //
            txtroztatilkari.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtroztatilkari.Location = new System.Drawing.Point(507, 163);
            txtroztatilkari.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtroztatilkari.Name = "txtroztatilkari";
            txtroztatilkari.Size = new System.Drawing.Size(62, 21);
            txtroztatilkari.TabIndex = 8;
            txtroztatilkari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtroztatilkari.Enter += new System.EventHandler(this.txtsal_Enter);
            txtroztatilkari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsaatmamoriat_KeyDown);
            txtroztatilkari.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label47
            //
            label47.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(359, 167);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(125, 13);
            label47.TabIndex = 12;
            label47.Text = "تعداد ساعت تعطیل کاری:";

            //
            // txtsaattatilkari
            //
            txtsaattatilkari.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsaattatilkari.Location = new System.Drawing.Point(245, 163);
            txtsaattatilkari.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsaattatilkari.Name = "txtsaattatilkari";
            txtsaattatilkari.Size = new System.Drawing.Size(62, 21);
            txtsaattatilkari.TabIndex = 8;
            txtsaattatilkari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsaattatilkari.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsaattatilkari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsaatmamoriat_KeyDown);
            txtsaattatilkari.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // tabsayeetelaat
            //
            tabsayeetelaat.Controls.Add(tlpsayeretelaat);
            tabsayeetelaat.Location = new System.Drawing.Point(4, 22);
            tabsayeetelaat.Name = "tabsayeetelaat";
            tabsayeetelaat.Padding = new System.Windows.Forms.Padding(3);
            tabsayeetelaat.Size = new System.Drawing.Size(744, 233);
            tabsayeetelaat.TabIndex = 1;
            tabsayeetelaat.Text = "سایر اطلاعات";
            tabsayeetelaat.UseVisualStyleBackColor = true;

            //
            // tlpsayeretelaat
            //
            tlpsayeretelaat.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            tlpsayeretelaat.ColumnCount = 6;
            tlpsayeretelaat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpsayeretelaat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpsayeretelaat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tlpsayeretelaat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpsayeretelaat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpsayeretelaat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpsayeretelaat.Controls.Add(this.txthaghpost, 1, 1);
            tlpsayeretelaat.Controls.Add(label26, 0, 1);
            tlpsayeretelaat.Controls.Add(label27, 0, 3);
            tlpsayeretelaat.Controls.Add(txtmandegaripost, 1, 3);
            tlpsayeretelaat.Controls.Add(label28, 0, 4);
            tlpsayeretelaat.Controls.Add(txtfogholademantaghe, 1, 4);
            tlpsayeretelaat.Controls.Add(txtfogholadeisargari, 1, 6);
            tlpsayeretelaat.Controls.Add(txtfogholadejanbazi, 1, 5);
            tlpsayeretelaat.Controls.Add(label34, 0, 5);
            tlpsayeretelaat.Controls.Add(label37, 0, 6);
            tlpsayeretelaat.Controls.Add(label38, 0, 7);
            tlpsayeretelaat.Controls.Add(txtmaskansazmani, 1, 7);
            tlpsayeretelaat.Controls.Add(label29, 2, 1);
            tlpsayeretelaat.Controls.Add(txtbahrevari, 3, 1);
            tlpsayeretelaat.Controls.Add(label30, 2, 3);
            tlpsayeretelaat.Controls.Add(txtsaranevarzeshi, 3, 3);
            tlpsayeretelaat.Controls.Add(label31, 2, 4);
            tlpsayeretelaat.Controls.Add(txthaghjazb, 3, 4);
            tlpsayeretelaat.Controls.Add(label32, 2, 5);
            tlpsayeretelaat.Controls.Add(txthaghsarparasti, 3, 5);
            tlpsayeretelaat.Controls.Add(label33, 2, 6);
            tlpsayeretelaat.Controls.Add(txtmozdrotbe, 3, 6);
            tlpsayeretelaat.Controls.Add(label40, 4, 1);
            tlpsayeretelaat.Controls.Add(txtkhodroshakhsi, 5, 1);
            tlpsayeretelaat.Controls.Add(label42, 4, 3);
            tlpsayeretelaat.Controls.Add(txtmotalebatkhodroshakhsi, 5, 3);
            tlpsayeretelaat.Controls.Add(label35, 4, 4);
            tlpsayeretelaat.Controls.Add(txtbimekarmand, 5, 4);
            tlpsayeretelaat.Controls.Add(label41, 4, 5);
            tlpsayeretelaat.Controls.Add(txtmoafiatmaliati1, 5, 5);
            tlpsayeretelaat.Controls.Add(label39, 4, 6);
            tlpsayeretelaat.Controls.Add(txtmoafiatmaliati2, 5, 6);
            tlpsayeretelaat.Location = new System.Drawing.Point(6, 6);
            tlpsayeretelaat.Name = "tlpsayeretelaat";
            tlpsayeretelaat.RowCount = 9;
            tlpsayeretelaat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayeretelaat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayeretelaat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayeretelaat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tlpsayeretelaat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayeretelaat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayeretelaat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayeretelaat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayeretelaat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpsayeretelaat.Size = new System.Drawing.Size(732, 184);
            tlpsayeretelaat.TabIndex = 0;

            //
            // txthaghpost
            //
            txthaghpost.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txthaghpost.Location = new System.Drawing.Point(490, 3);
            txthaghpost.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txthaghpost.Name = "txthaghpost";
            txthaghpost.Size = new System.Drawing.Size(93, 21);
            txthaghpost.TabIndex = 0;
            txthaghpost.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txthaghpost.Enter += new System.EventHandler(this.txtsal_Enter);
            txthaghpost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txthaghpost_KeyDown);
            txthaghpost.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label26
            //
            label26.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(670, 7);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(59, 13);
            label26.TabIndex = 4;
            label26.Text = "حق پست :";

            //
            // label27
            //
            label27.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(647, 34);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(82, 13);
            label27.TabIndex = 4;
            label27.Text = "ماندگاری پست :";

            //
            // txtmandegaripost
            //
            txtmandegaripost.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtmandegaripost.Location = new System.Drawing.Point(490, 30);
            txtmandegaripost.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtmandegaripost.Name = "txtmandegaripost";
            txtmandegaripost.Size = new System.Drawing.Size(93, 21);
            txtmandegaripost.TabIndex = 1;
            txtmandegaripost.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtmandegaripost.Enter += new System.EventHandler(this.txtsal_Enter);
            txtmandegaripost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmandegaripost_KeyDown);
            txtmandegaripost.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label28
            //
            label28.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(592, 61);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(137, 13);
            label28.TabIndex = 4;
            label28.Text = "فوق العاده منطقه دور افتاده:";

            //
            // txtfogholademantaghe
            //
            txtfogholademantaghe.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtfogholademantaghe.Location = new System.Drawing.Point(490, 57);
            txtfogholademantaghe.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtfogholademantaghe.Name = "txtfogholademantaghe";
            txtfogholademantaghe.Size = new System.Drawing.Size(93, 21);
            txtfogholademantaghe.TabIndex = 2;
            txtfogholademantaghe.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtfogholademantaghe.Enter += new System.EventHandler(this.txtsal_Enter);
            txtfogholademantaghe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfogholademantaghe_KeyDown);
            txtfogholademantaghe.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // txtfogholadeisargari
            //
            txtfogholadeisargari.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtfogholadeisargari.Location = new System.Drawing.Point(490, 111);
            txtfogholadeisargari.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtfogholadeisargari.Name = "txtfogholadeisargari";
            txtfogholadeisargari.Size = new System.Drawing.Size(93, 21);
            txtfogholadeisargari.TabIndex = 4;
            txtfogholadeisargari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtfogholadeisargari.Enter += new System.EventHandler(this.txtsal_Enter);
            txtfogholadeisargari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfogholadeisargari_KeyDown);
            txtfogholadeisargari.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // txtfogholadejanbazi
            //
            txtfogholadejanbazi.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtfogholadejanbazi.Location = new System.Drawing.Point(490, 84);
            txtfogholadejanbazi.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtfogholadejanbazi.Name = "txtfogholadejanbazi";
            txtfogholadejanbazi.Size = new System.Drawing.Size(93, 21);
            txtfogholadejanbazi.TabIndex = 3;
            txtfogholadejanbazi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtfogholadejanbazi.Enter += new System.EventHandler(this.txtsal_Enter);
            txtfogholadejanbazi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfogholadejanbazi_KeyDown);
            txtfogholadejanbazi.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label34
            //
            label34.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(630, 88);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(99, 13);
            label34.TabIndex = 4;
            label34.Text = "فوق العاده جانبازی :";

            //
            // label37
            //
            label37.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(627, 115);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(102, 13);
            label37.TabIndex = 4;
            label37.Text = "فوق العاده ایثارگری :";

            //
            // label38
            //
            label38.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(589, 142);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(140, 13);
            label38.TabIndex = 4;
            label38.Text = "استفاده از مسکن سازمانی :";

            //
            // txtmaskansazmani
            //
            txtmaskansazmani.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtmaskansazmani.Location = new System.Drawing.Point(490, 138);
            txtmaskansazmani.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtmaskansazmani.Name = "txtmaskansazmani";
            txtmaskansazmani.Size = new System.Drawing.Size(93, 21);
            txtmaskansazmani.TabIndex = 5;
            txtmaskansazmani.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtmaskansazmani.Enter += new System.EventHandler(this.txtsal_Enter);
            txtmaskansazmani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmaskansazmani_KeyDown);
            txtmaskansazmani.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label29
            //
            label29.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(412, 7);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(55, 13);
            label29.TabIndex = 4;
            label29.Text = "بهره وری :";

            //
            // txtbahrevari
            //
            txtbahrevari.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtbahrevari.Location = new System.Drawing.Point(274, 3);
            txtbahrevari.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtbahrevari.Name = "txtbahrevari";
            txtbahrevari.Size = new System.Drawing.Size(93, 21);
            txtbahrevari.TabIndex = 6;
            txtbahrevari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtbahrevari.Enter += new System.EventHandler(this.txtsal_Enter);
            txtbahrevari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbahrevari_KeyDown);
            txtbahrevari.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label30
            //
            label30.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(387, 34);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(80, 13);
            label30.TabIndex = 4;
            label30.Text = "سرانه ورزشی :";

            //
            // txtsaranevarzeshi
            //
            txtsaranevarzeshi.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsaranevarzeshi.Location = new System.Drawing.Point(274, 30);
            txtsaranevarzeshi.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsaranevarzeshi.Name = "txtsaranevarzeshi";
            txtsaranevarzeshi.Size = new System.Drawing.Size(93, 21);
            txtsaranevarzeshi.TabIndex = 7;
            txtsaranevarzeshi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsaranevarzeshi.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsaranevarzeshi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsaranevarzeshi_KeyDown);
            txtsaranevarzeshi.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label31
            //
            label31.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(411, 61);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(56, 13);
            label31.TabIndex = 4;
            label31.Text = "حق جذب :";

            //
            // txthaghjazb
            //
            txthaghjazb.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txthaghjazb.Location = new System.Drawing.Point(274, 57);
            txthaghjazb.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txthaghjazb.Name = "txthaghjazb";
            txthaghjazb.Size = new System.Drawing.Size(93, 21);
            txthaghjazb.TabIndex = 8;
            txthaghjazb.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txthaghjazb.Enter += new System.EventHandler(this.txtsal_Enter);
            txthaghjazb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txthaghjazb_KeyDown);
            txthaghjazb.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label32
            //
            label32.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(383, 88);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(84, 13);
            label32.TabIndex = 4;
            label32.Text = "حق سرپرستی :";

            //
            // txthaghsarparasti
            //
            txthaghsarparasti.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txthaghsarparasti.Location = new System.Drawing.Point(274, 84);
            txthaghsarparasti.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txthaghsarparasti.Name = "txthaghsarparasti";
            txthaghsarparasti.Size = new System.Drawing.Size(93, 21);
            txthaghsarparasti.TabIndex = 9;
            txthaghsarparasti.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txthaghsarparasti.Enter += new System.EventHandler(this.txtsal_Enter);
            txthaghsarparasti.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txthaghsarparasti_KeyDown);
            txthaghsarparasti.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label33
            //
            label33.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(417, 115);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(50, 13);
            label33.TabIndex = 4;
            label33.Text = "مزد رتبه :";

            //
            // txtmozdrotbe
            //
            txtmozdrotbe.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtmozdrotbe.Location = new System.Drawing.Point(274, 111);
            txtmozdrotbe.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtmozdrotbe.Name = "txtmozdrotbe";
            txtmozdrotbe.Size = new System.Drawing.Size(93, 21);
            txtmozdrotbe.TabIndex = 10;
            txtmozdrotbe.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtmozdrotbe.Enter += new System.EventHandler(this.txtsal_Enter);
            txtmozdrotbe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmozdrotbe_KeyDown);
            txtmozdrotbe.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label40
            //
            label40.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(120, 7);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(131, 13);
            label40.TabIndex = 4;
            label40.Text = "استفاده از خودرو شخصی :";

            //
            // txtkhodroshakhsi
            //
            txtkhodroshakhsi.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtkhodroshakhsi.Location = new System.Drawing.Point(20, 3);
            txtkhodroshakhsi.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtkhodroshakhsi.Name = "txtkhodroshakhsi";
            txtkhodroshakhsi.Size = new System.Drawing.Size(94, 21);
            txtkhodroshakhsi.TabIndex = 11;
            txtkhodroshakhsi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtkhodroshakhsi.Enter += new System.EventHandler(this.txtsal_Enter);
            txtkhodroshakhsi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtkhodroshakhsi_KeyDown);
            txtkhodroshakhsi.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label42
            //
            label42.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(131, 34);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(120, 13);
            label42.TabIndex = 4;
            label42.Text = "مطالبات خودرو شخصی :";

            //
            // txtmotalebatkhodroshakhsi
            //
            txtmotalebatkhodroshakhsi.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtmotalebatkhodroshakhsi.Location = new System.Drawing.Point(20, 30);
            txtmotalebatkhodroshakhsi.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtmotalebatkhodroshakhsi.Name = "txtmotalebatkhodroshakhsi";
            txtmotalebatkhodroshakhsi.Size = new System.Drawing.Size(94, 21);
            txtmotalebatkhodroshakhsi.TabIndex = 12;
            txtmotalebatkhodroshakhsi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtmotalebatkhodroshakhsi.Enter += new System.EventHandler(this.txtsal_Enter);
            txtmotalebatkhodroshakhsi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmotalebatkhodroshakhsi_KeyDown);
            txtmotalebatkhodroshakhsi.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label35
            //
            label35.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(122, 61);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(129, 13);
            label35.TabIndex = 4;
            label35.Text = "درصد معافیت بیمه کارمند :";

            //
            // txtbimekarmand
            //
            txtbimekarmand.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtbimekarmand.Location = new System.Drawing.Point(20, 57);
            txtbimekarmand.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtbimekarmand.Name = "txtbimekarmand";
            txtbimekarmand.Size = new System.Drawing.Size(94, 21);
            txtbimekarmand.TabIndex = 13;
            txtbimekarmand.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtbimekarmand.Enter += new System.EventHandler(this.txtsal_Enter);
            txtbimekarmand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbimekarmand_KeyDown);
            txtbimekarmand.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label41
            //
            label41.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(158, 88);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(93, 13);
            label41.TabIndex = 4;
            label41.Text = "معافیت مالیاتی 1 :";

            //
            // txtmoafiatmaliati1
            //
            txtmoafiatmaliati1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtmoafiatmaliati1.Location = new System.Drawing.Point(20, 84);
            txtmoafiatmaliati1.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtmoafiatmaliati1.Name = "txtmoafiatmaliati1";
            txtmoafiatmaliati1.Size = new System.Drawing.Size(94, 21);
            txtmoafiatmaliati1.TabIndex = 14;
            txtmoafiatmaliati1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtmoafiatmaliati1.Enter += new System.EventHandler(this.txtsal_Enter);
            txtmoafiatmaliati1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmoafiatmaliati1_KeyDown);
            txtmoafiatmaliati1.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label39
            //
            label39.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(158, 115);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(93, 13);
            label39.TabIndex = 4;
            label39.Text = "معافیت مالیاتی 2 :";

            //
            // txtmoafiatmaliati2
            //
            txtmoafiatmaliati2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtmoafiatmaliati2.Location = new System.Drawing.Point(20, 111);
            txtmoafiatmaliati2.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtmoafiatmaliati2.Name = "txtmoafiatmaliati2";
            txtmoafiatmaliati2.Size = new System.Drawing.Size(94, 21);
            txtmoafiatmaliati2.TabIndex = 15;
            txtmoafiatmaliati2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtmoafiatmaliati2.Enter += new System.EventHandler(this.txtsal_Enter);
            txtmoafiatmaliati2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmoafiatmaliati2_KeyDown);
            txtmoafiatmaliati2.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // tabPage1
            //
            tabPage1.Controls.Add(label44);
            tabPage1.Controls.Add(tlpsayer);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(744, 233);
            tabPage1.TabIndex = 2;
            tabPage1.Text = "سایر دریافت ها";
            tabPage1.UseVisualStyleBackColor = true;

            //
            // label44
            //
            label44.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(217, 18);
            label44.Name = "label44";
            label44.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label44.Size = new System.Drawing.Size(519, 13);
            label44.TabIndex = 5;
            label44.Text = "تمامی مقادیر برای کارمندان ماه مزدی و روز مزدی برای یک روز و برای کارمندان ساعتی برای یک ساعت ثبت گردد";

            //
            // tlpsayer
            //
            tlpsayer.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            tlpsayer.ColumnCount = 10;
            tlpsayer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpsayer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpsayer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpsayer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.00787F));
            tlpsayer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpsayer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpsayer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpsayer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpsayer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpsayer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpsayer.Controls.Add(txtsayer1, 3, 0);
            tlpsayer.Controls.Add(txtsayer4, 3, 3);
            tlpsayer.Controls.Add(txtsayer3, 3, 2);
            tlpsayer.Controls.Add(txtsayer2, 3, 1);
            tlpsayer.Controls.Add(lblsayer1, 2, 0);
            tlpsayer.Controls.Add(lblsayer2, 2, 1);
            tlpsayer.Controls.Add(lblsayer3, 2, 2);
            tlpsayer.Controls.Add(lblsayer4, 2, 3);
            tlpsayer.Controls.Add(txtsayer5, 3, 4);
            tlpsayer.Controls.Add(lblsayer5, 2, 4);
            tlpsayer.Controls.Add(lblsayer6, 6, 0);
            tlpsayer.Controls.Add(txtsayer6, 7, 0);
            tlpsayer.Controls.Add(lblsayer7, 6, 1);
            tlpsayer.Controls.Add(txtsayer7, 7, 1);
            tlpsayer.Controls.Add(lblsayer8, 6, 2);
            tlpsayer.Controls.Add(txtsayer8, 7, 2);
            tlpsayer.Controls.Add(lblsayer9, 6, 3);
            tlpsayer.Controls.Add(txtsayer9, 7, 3);
            tlpsayer.Controls.Add(lblsayer10, 6, 4);
            tlpsayer.Controls.Add(txtsayer10, 7, 4);
            tlpsayer.Location = new System.Drawing.Point(3, 46);
            tlpsayer.Name = "tlpsayer";
            tlpsayer.RowCount = 24;
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpsayer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpsayer.Size = new System.Drawing.Size(739, 152);
            tlpsayer.TabIndex = 4;

            //
            // txtsayer1
            //
            txtsayer1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsayer1.Location = new System.Drawing.Point(441, 3);
            txtsayer1.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsayer1.Name = "txtsayer1";
            txtsayer1.Size = new System.Drawing.Size(247, 21);
            txtsayer1.TabIndex = 34;
            txtsayer1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsayer1.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsayer1.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // txtsayer4
            //
            txtsayer4.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsayer4.Location = new System.Drawing.Point(441, 84);
            txtsayer4.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsayer4.Name = "txtsayer4";
            txtsayer4.Size = new System.Drawing.Size(247, 21);
            txtsayer4.TabIndex = 37;
            txtsayer4.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsayer4.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsayer4.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // txtsayer3
            //
            txtsayer3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsayer3.Location = new System.Drawing.Point(441, 57);
            txtsayer3.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsayer3.Name = "txtsayer3";
            txtsayer3.Size = new System.Drawing.Size(247, 21);
            txtsayer3.TabIndex = 36;
            txtsayer3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsayer3.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsayer3.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // txtsayer2
            //
            txtsayer2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsayer2.Location = new System.Drawing.Point(441, 30);
            txtsayer2.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsayer2.Name = "txtsayer2";
            txtsayer2.Size = new System.Drawing.Size(247, 21);
            txtsayer2.TabIndex = 35;
            txtsayer2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsayer2.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsayer2.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // lblsayer1
            //
            lblsayer1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblsayer1.AutoSize = true;
            lblsayer1.Location = new System.Drawing.Point(694, 7);
            lblsayer1.Name = "lblsayer1";
            lblsayer1.Size = new System.Drawing.Size(42, 13);
            lblsayer1.TabIndex = 4;
            lblsayer1.Text = "سایر 1:";

            //
            // lblsayer2
            //
            lblsayer2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblsayer2.AutoSize = true;
            lblsayer2.Location = new System.Drawing.Point(694, 34);
            lblsayer2.Name = "lblsayer2";
            lblsayer2.Size = new System.Drawing.Size(42, 13);
            lblsayer2.TabIndex = 4;
            lblsayer2.Text = "سایر 2:";

            //
            // lblsayer3
            //
            lblsayer3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblsayer3.AutoSize = true;
            lblsayer3.Location = new System.Drawing.Point(694, 61);
            lblsayer3.Name = "lblsayer3";
            lblsayer3.Size = new System.Drawing.Size(42, 13);
            lblsayer3.TabIndex = 4;
            lblsayer3.Text = "سایر 3:";

            //
            // lblsayer4
            //
            lblsayer4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblsayer4.AutoSize = true;
            lblsayer4.Location = new System.Drawing.Point(694, 88);
            lblsayer4.Name = "lblsayer4";
            lblsayer4.Size = new System.Drawing.Size(42, 13);
            lblsayer4.TabIndex = 4;
            lblsayer4.Text = "سایر 4:";

            //
            // txtsayer5
            //
            txtsayer5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsayer5.Location = new System.Drawing.Point(441, 111);
            txtsayer5.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsayer5.Name = "txtsayer5";
            txtsayer5.Size = new System.Drawing.Size(247, 21);
            txtsayer5.TabIndex = 38;
            txtsayer5.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsayer5.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsayer5.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // lblsayer5
            //
            lblsayer5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblsayer5.AutoSize = true;
            lblsayer5.Location = new System.Drawing.Point(694, 115);
            lblsayer5.Name = "lblsayer5";
            lblsayer5.Size = new System.Drawing.Size(42, 13);
            lblsayer5.TabIndex = 4;
            lblsayer5.Text = "سایر 5:";

            //
            // lblsayer6
            //
            lblsayer6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblsayer6.AutoSize = true;
            lblsayer6.Location = new System.Drawing.Point(376, 7);
            lblsayer6.Name = "lblsayer6";
            lblsayer6.Size = new System.Drawing.Size(42, 13);
            lblsayer6.TabIndex = 4;
            lblsayer6.Text = "سایر 6:";

            //
            // txtsayer6
            //
            txtsayer6.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsayer6.Location = new System.Drawing.Point(21, 3);
            txtsayer6.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsayer6.Name = "txtsayer6";
            txtsayer6.Size = new System.Drawing.Size(343, 21);
            txtsayer6.TabIndex = 39;
            txtsayer6.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsayer6.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsayer6.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // lblsayer7
            //
            lblsayer7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblsayer7.AutoSize = true;
            lblsayer7.Location = new System.Drawing.Point(376, 34);
            lblsayer7.Name = "lblsayer7";
            lblsayer7.Size = new System.Drawing.Size(42, 13);
            lblsayer7.TabIndex = 4;
            lblsayer7.Text = "سایر 7:";

            //
            // txtsayer7
            //
            txtsayer7.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsayer7.Location = new System.Drawing.Point(21, 30);
            txtsayer7.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsayer7.Name = "txtsayer7";
            txtsayer7.Size = new System.Drawing.Size(343, 21);
            txtsayer7.TabIndex = 40;
            txtsayer7.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsayer7.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsayer7.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // lblsayer8
            //
            lblsayer8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblsayer8.AutoSize = true;
            lblsayer8.Location = new System.Drawing.Point(376, 61);
            lblsayer8.Name = "lblsayer8";
            lblsayer8.Size = new System.Drawing.Size(42, 13);
            lblsayer8.TabIndex = 4;
            lblsayer8.Text = "سایر 8:";

            //
            // txtsayer8
            //
            txtsayer8.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsayer8.Location = new System.Drawing.Point(21, 57);
            txtsayer8.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsayer8.Name = "txtsayer8";
            txtsayer8.Size = new System.Drawing.Size(343, 21);
            txtsayer8.TabIndex = 41;
            txtsayer8.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsayer8.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsayer8.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // lblsayer9
            //
            lblsayer9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblsayer9.AutoSize = true;
            lblsayer9.Location = new System.Drawing.Point(376, 88);
            lblsayer9.Name = "lblsayer9";
            lblsayer9.Size = new System.Drawing.Size(42, 13);
            lblsayer9.TabIndex = 4;
            lblsayer9.Text = "سایر 9:";

            //
            // txtsayer9
            //
            txtsayer9.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsayer9.Location = new System.Drawing.Point(21, 84);
            txtsayer9.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsayer9.Name = "txtsayer9";
            txtsayer9.Size = new System.Drawing.Size(343, 21);
            txtsayer9.TabIndex = 42;
            txtsayer9.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsayer9.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsayer9.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // lblsayer10
            //
            lblsayer10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblsayer10.AutoSize = true;
            lblsayer10.Location = new System.Drawing.Point(370, 115);
            lblsayer10.Name = "lblsayer10";
            lblsayer10.Size = new System.Drawing.Size(48, 13);
            lblsayer10.TabIndex = 4;
            lblsayer10.Text = "سایر 10:";

            //
            // txtsayer10
            //
            txtsayer10.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsayer10.Location = new System.Drawing.Point(21, 111);
            txtsayer10.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsayer10.Name = "txtsayer10";
            txtsayer10.Size = new System.Drawing.Size(343, 21);
            txtsayer10.TabIndex = 43;
            txtsayer10.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsayer10.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsayer10.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // txtsal
            //
            txtsal.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtsal.Location = new System.Drawing.Point(614, 28);
            txtsal.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtsal.Name = "txtsal";
            txtsal.Size = new System.Drawing.Size(125, 21);
            txtsal.TabIndex = 0;
            txtsal.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtsal.Enter += new System.EventHandler(this.txtsal_Enter);
            txtsal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsal_KeyDown);
            txtsal.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label5
            //
            label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(563, 6);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(28, 13);
            label5.TabIndex = 6;
            label5.Text = "ماه :";

            //
            // txtmah
            //
            txtmah.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtmah.Location = new System.Drawing.Point(466, 28);
            txtmah.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtmah.Name = "txtmah";
            txtmah.Size = new System.Drawing.Size(125, 21);
            txtmah.TabIndex = 1;
            txtmah.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtmah.Enter += new System.EventHandler(this.txtsal_Enter);
            txtmah.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmah_KeyDown);
            txtmah.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label7
            //
            label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(410, 6);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(33, 13);
            label7.TabIndex = 9;
            label7.Text = "دوره :";

            //
            // txtdore
            //
            txtdore.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtdore.Location = new System.Drawing.Point(318, 28);
            txtdore.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtdore.Name = "txtdore";
            txtdore.Size = new System.Drawing.Size(125, 21);
            txtdore.TabIndex = 2;
            txtdore.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txtdore.Enter += new System.EventHandler(this.txtsal_Enter);
            txtdore.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdore_KeyDown);
            txtdore.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label24
            //
            label24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(229, 6);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(66, 13);
            label24.TabIndex = 9;
            label24.Text = "تاریخ شروع :";

            //
            // txttarikhshoro
            //
            txttarikhshoro.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txttarikhshoro.Location = new System.Drawing.Point(170, 28);
            txttarikhshoro.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txttarikhshoro.Name = "txttarikhshoro";
            txttarikhshoro.Size = new System.Drawing.Size(125, 21);
            txttarikhshoro.TabIndex = 3;
            txttarikhshoro.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txttarikhshoro.Enter += new System.EventHandler(this.txtsal_Enter);
            txttarikhshoro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txttarikhshoro_KeyDown);
            txttarikhshoro.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label25
            //
            label25.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(90, 6);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(57, 13);
            label25.TabIndex = 9;
            label25.Text = "تاریخ پایان :";

            //
            // txttarikhpayan
            //
            txttarikhpayan.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txttarikhpayan.Location = new System.Drawing.Point(20, 28);
            txttarikhpayan.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txttarikhpayan.Name = "txttarikhpayan";
            txttarikhpayan.Size = new System.Drawing.Size(127, 21);
            txttarikhpayan.TabIndex = 4;
            txttarikhpayan.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            txttarikhpayan.Enter += new System.EventHandler(this.txtsal_Enter);
            txttarikhpayan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txttarikhpayan_KeyDown);
            txttarikhpayan.Leave += new System.EventHandler(this.txtsal_Leave);

            //
            // label3
            //
            label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(704, 6);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 13);
            label3.TabIndex = 8;
            label3.Text = "سال :";

            //
            // btnsabt
            //
            btnsabt.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            btnsabt.Location = new System.Drawing.Point(599, 506);
            btnsabt.Name = "btnsabt";
            btnsabt.Size = new System.Drawing.Size(80, 48);
            btnsabt.TabIndex = 2;
            btnsabt.Tag = "sa";
            btnsabt.Text = "ثبت";
            btnsabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            btnsabt.Click += new System.EventHandler(this.btnsabt_Click);

            //
            // groupmaininfo
            //
            groupmaininfo.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupmaininfo.Controls.Add(tlppaye);
            groupmaininfo.Location = new System.Drawing.Point(20, 125);
            groupmaininfo.Name = "groupmaininfo";
            groupmaininfo.Size = new System.Drawing.Size(748, 73);
            groupmaininfo.TabIndex = 1;
            groupmaininfo.TabStop = false;
            groupmaininfo.Text = "اطلاعات پایه";

            //
            // tlppaye
            //
            tlppaye.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            tlppaye.ColumnCount = 5;
            tlppaye.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlppaye.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlppaye.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlppaye.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlppaye.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlppaye.Controls.Add(label3, 0, 0);
            tlppaye.Controls.Add(txttarikhpayan, 4, 1);
            tlppaye.Controls.Add(label25, 4, 0);
            tlppaye.Controls.Add(label24, 3, 0);
            tlppaye.Controls.Add(txtdore, 2, 1);
            tlppaye.Controls.Add(txtsal, 0, 1);
            tlppaye.Controls.Add(label7, 2, 0);
            tlppaye.Controls.Add(label5, 1, 0);
            tlppaye.Controls.Add(txtmah, 1, 1);
            tlppaye.Controls.Add(txttarikhshoro, 3, 1);
            tlppaye.Location = new System.Drawing.Point(6, 15);
            tlppaye.Name = "tlppaye";
            tlppaye.RowCount = 2;
            tlppaye.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlppaye.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlppaye.Size = new System.Drawing.Size(742, 51);
            tlppaye.TabIndex = 0;

            //
            // btnedit
            //
            btnedit.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            btnedit.Location = new System.Drawing.Point(513, 506);
            btnedit.Name = "btnedit";
            btnedit.Size = new System.Drawing.Size(80, 48);
            btnedit.TabIndex = 3;
            btnedit.Tag = "ed";
            btnedit.Text = "ویرایش";
            btnedit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            btnedit.Click += new System.EventHandler(this.btnedit_Click);

            //
            // btnsendtoexel
            //
            btnsendtoexel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            btnsendtoexel.Location = new System.Drawing.Point(402, 506);
            btnsendtoexel.Name = "btnsendtoexel";
            btnsendtoexel.Size = new System.Drawing.Size(105, 48);
            btnsendtoexel.TabIndex = 3;
            btnsendtoexel.Tag = "sn.ex";
            btnsendtoexel.Text = "ارسال به اکسل";
            btnsendtoexel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            btnsendtoexel.Click += new System.EventHandler(this.btnsendtoexel_Click);

            //
            // label1
            //
            label1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(736, 14);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(35, 13);
            label1.TabIndex = 0;
            label1.Text = "حکم :";

            //
            // tlpkarmozdiifo
            //
            tlpkarmozdiifo.ColumnCount = 9;
            tlpkarmozdiifo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpkarmozdiifo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.13278F));
            tlpkarmozdiifo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpkarmozdiifo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.86722F));
            tlpkarmozdiifo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpkarmozdiifo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpkarmozdiifo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpkarmozdiifo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpkarmozdiifo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpkarmozdiifo.Controls.Add(txtfeevahed, 3, 0);
            tlpkarmozdiifo.Controls.Add(label55, 0, 0);
            tlpkarmozdiifo.Controls.Add(label56, 2, 0);
            tlpkarmozdiifo.Controls.Add(grdkarmozdi, 0, 1);
            tlpkarmozdiifo.Controls.Add(label36, 4, 0);
            tlpkarmozdiifo.Controls.Add(label43, 6, 0);
            tlpkarmozdiifo.Controls.Add(txttedad, 5, 0);
            tlpkarmozdiifo.Controls.Add(txtmablaghkol, 7, 0);
            tlpkarmozdiifo.Controls.Add(txtonvanshoghli, 1, 0);
            tlpkarmozdiifo.Controls.Add(btnsabtkarmozdi, 8, 0);
            tlpkarmozdiifo.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpkarmozdiifo.Location = new System.Drawing.Point(0, 0);
            tlpkarmozdiifo.Name = "tlpkarmozdiifo";
            tlpkarmozdiifo.RowCount = 2;
            tlpkarmozdiifo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpkarmozdiifo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 74.74747F));
            tlpkarmozdiifo.Size = new System.Drawing.Size(96, 100);
            tlpkarmozdiifo.TabIndex = 1;

            //
            // txtfeevahed
            //
            txtfeevahed.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtfeevahed.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            txtfeevahed.Location = new System.Drawing.Point(99, 3);
            txtfeevahed.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtfeevahed.Name = "txtfeevahed";
            txtfeevahed.ReadOnly = true;
            txtfeevahed.Size = new System.Drawing.Size(1, 21);
            txtfeevahed.TabIndex = 3;
            txtfeevahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;

            //
            // label55
            //
            label55.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label55.AutoSize = true;
            label55.Location = new System.Drawing.Point(25, 7);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(68, 13);
            label55.TabIndex = 0;
            label55.Text = "عنوان شغل :";

            //
            // label56
            //
            label56.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(19, 7);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(58, 13);
            label56.TabIndex = 0;
            label56.Text = "مبلغ واحد :";

            //
            // grdkarmozdi
            //
            grdkarmozdi.AllowColumnDrag = false;
            grdkarmozdi.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            grdkarmozdi.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            tlpkarmozdiifo.SetColumnSpan(grdkarmozdi, 9);
            grdkarmozdi_DesignTimeLayout.LayoutString = resources.GetString("grdkarmozdi_DesignTimeLayout.LayoutString");
            grdkarmozdi.DesignTimeLayout = grdkarmozdi_DesignTimeLayout;
            grdkarmozdi.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            grdkarmozdi.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dashed;
            grdkarmozdi.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            grdkarmozdi.GroupByBoxVisible = false;
            grdkarmozdi.Location = new System.Drawing.Point(1, 30);
            grdkarmozdi.Name = "grdkarmozdi";
            grdkarmozdi.Size = new System.Drawing.Size(92, 67);
            grdkarmozdi.TabIndex = 45;
            grdkarmozdi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            grdkarmozdi.DoubleClick += new System.EventHandler(this.grdkarmozdi_DoubleClick);
            grdkarmozdi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdkarmozdi_MouseClick);

            //
            // label36
            //
            label36.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(39, 7);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(37, 13);
            label36.TabIndex = 0;
            label36.Text = "تعداد :";

            //
            // label43
            //
            label43.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(43, 7);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(50, 13);
            label43.TabIndex = 0;
            label43.Text = "مبلغ کل :";

            //
            // txttedad
            //
            txttedad.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txttedad.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            txttedad.Location = new System.Drawing.Point(116, 3);
            txttedad.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txttedad.Name = "txttedad";
            txttedad.Size = new System.Drawing.Size(1, 21);
            txttedad.TabIndex = 3;
            txttedad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;

            //
            // txtmablaghkol
            //
            txtmablaghkol.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtmablaghkol.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            txtmablaghkol.Location = new System.Drawing.Point(120, 3);
            txtmablaghkol.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtmablaghkol.Name = "txtmablaghkol";
            txtmablaghkol.Size = new System.Drawing.Size(1, 21);
            txtmablaghkol.TabIndex = 3;
            txtmablaghkol.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;

            //
            // txtonvanshoghli
            //
            txtonvanshoghli.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            txtonvanshoghli.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            txtonvanshoghli.Location = new System.Drawing.Point(100, 3);
            txtonvanshoghli.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            txtonvanshoghli.Name = "txtonvanshoghli";
            txtonvanshoghli.ReadOnly = true;
            txtonvanshoghli.Size = new System.Drawing.Size(1, 21);
            txtonvanshoghli.TabIndex = 3;
            txtonvanshoghli.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;

            //
            // btnsabtkarmozdi
            //
            btnsabtkarmozdi.Anchor = System.Windows.Forms.AnchorStyles.Right;
            btnsabtkarmozdi.Location = new System.Drawing.Point(18, 3);
            btnsabtkarmozdi.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            btnsabtkarmozdi.Name = "btnsabtkarmozdi";
            btnsabtkarmozdi.Size = new System.Drawing.Size(79, 20);
            btnsabtkarmozdi.TabIndex = 44;
            btnsabtkarmozdi.Text = "ثبت";
            btnsabtkarmozdi.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            btnsabtkarmozdi.Click += new System.EventHandler(this.btnsabtkarmozdi_Click);

            //
            // splitContainer1
            //
            splitContainer1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            splitContainer1.Location = new System.Drawing.Point(16, 204);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(tabmahmozdi);
            splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            splitContainer1.Panel2.Controls.Add(tlpkarmozdiifo);
            splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            splitContainer1.Panel2Collapsed = true;
            splitContainer1.Size = new System.Drawing.Size(752, 259);
            splitContainer1.SplitterDistance = 250;
            splitContainer1.TabIndex = 5;
            splitContainer1.Visible = false;

            //
            // Form Content
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 562);
            Controls.Add(splitContainer1);
            Controls.Add(groupmaininfo);
            Controls.Add(grdkarkard);
            Controls.Add(btnedit);
            Controls.Add(btnsendtoexel);
            Controls.Add(btndelete);
            Controls.Add(btnclose);
            Controls.Add(groupmoshakhasathokm);
            Controls.Add(txthokm);
            Controls.Add(label1);
            Controls.Add(btnsabt);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            MinimumSize = new System.Drawing.Size(800, 600);
            Name = "frmkarkardkarmand";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "ثبت کارکرد کارمند";
            Load += new System.EventHandler(this.frmkarkardkarmand_Load);

            groupmoshakhasathokm.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdkarkard).EndInit();
            tabmahmozdi.ResumeLayout(false);
            tabmain.ResumeLayout(false);
            tlpmain.ResumeLayout(false);
            tlpmain.PerformLayout();
            tabsayeetelaat.ResumeLayout(false);
            tlpsayeretelaat.ResumeLayout(false);
            tlpsayeretelaat.PerformLayout();
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tlpsayer.ResumeLayout(false);
            tlpsayer.PerformLayout();
            groupmaininfo.ResumeLayout(false);
            tlppaye.ResumeLayout(false);
            tlppaye.PerformLayout();
            tlpkarmozdiifo.ResumeLayout(false);
            tlpkarmozdiifo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdkarmozdi).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
