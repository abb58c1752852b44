/*
 * Builds a fixed-layout WinForms edit window out of Janus edit boxes, group boxes and standard
 * labels. InitializeComponent creates every control, suspends layout on the form and each group
 * box, sets position, size, tab order and tag, wires event handlers, then resumes layout. The
 * handlers themselves are defined elsewhere in the partial class. The left column holds
 * uiGroupBox4 and uiGroupBox3, the right column holds uiGroupBox1 and uiGroupBox2, and panel2 is a
 * bottom strip.
 */
namespace CYVELIN;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class bayprctmp_edit : orginal1
{
    /// <summary>
    /// Holds four read-only min and max boxes laid out in kol and joz columns under the red column
    /// labels.
    /// </summary>
    private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;

    private Label label25;
    private Label label24;
    private Label label22;
    private Label label23;
    /// <summary>
    /// All four boxes start at "0" with TabStop false; only tb_max_kol has a TextChanged handler
    /// wired.
    /// </summary>
    private Janus.Windows.GridEX.EditControls.EditBox tb_max_joz;
    private Janus.Windows.GridEX.EditControls.EditBox tb_min_joz;
    private Janus.Windows.GridEX.EditControls.EditBox tb_max_kol;
    private Janus.Windows.GridEX.EditControls.EditBox tb_min_kol;

    private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;

    private Janus.Windows.GridEX.EditControls.EditBox tb_numb2;
    private Label label29;
    private Label label15;
    private Label label26;
    private Janus.Windows.GridEX.EditControls.EditBox tb_bachnumber;
    /// <summary>
    /// Controls declared internal can be read or set by other classes in the same assembly; private
    /// ones only by this form.
    /// </summary>
    internal Janus.Windows.GridEX.EditControls.EditBox tb_euprice1;
    private Label label20;
    private Janus.Windows.GridEX.EditControls.EditBox tb_expdat;
    private Janus.Windows.GridEX.EditControls.EditBox tb_pfactor;
    private Label lbl_exp_dat;
    private Label label21;
    internal Janus.Windows.GridEX.EditControls.EditBox tb_euprice;
    private Janus.Windows.GridEX.EditControls.EditBox editBox1;
    private Label label14;
    private Label label16;

    private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;

    private System.Windows.Forms.TextBox tb_cod_darie;
    private Label label28;
    /// <summary>
    /// This and the other hidden boxes in uiGroupBox2 are invisible, read-only and skipped by Tab,
    /// and overlap near point (320,13).
    /// </summary>
    private Janus.Windows.GridEX.EditControls.EditBox tb_stut;
    private Label label19;
    private Label label18;
    private Janus.Windows.GridEX.EditControls.EditBox tb_cod;
    private Label label13;
    private System.Windows.Forms.TextBox tb_idanbar_prc;
    internal Janus.Windows.GridEX.EditControls.EditBox tb_takh;
    internal Janus.Windows.GridEX.EditControls.EditBox tb_kharid1;
    internal Janus.Windows.GridEX.EditControls.EditBox tb_tedad1;
    internal Janus.Windows.EditControls.UIComboBox cmb_anbar;
    private Label label17;
    internal Janus.Windows.GridEX.EditControls.EditBox tb_per_av;
    private Label label11;
    internal Janus.Windows.GridEX.EditControls.EditBox tb_per_ma;
    private Label label12;
    internal Janus.Windows.GridEX.EditControls.EditBox tb_wi;
    /// <summary>
    /// yad and tb_cod_darie are plain TextBoxes with AcceptsReturn set, so Enter is passed to their
    /// KeyDown handlers instead of being taken by the form.
    /// </summary>
    private System.Windows.Forms.TextBox yad;
    private Label label10;
    private Janus.Windows.GridEX.EditControls.EditBox tb_idcast;
    private Janus.Windows.GridEX.EditControls.EditBox tb_dat;
    private Janus.Windows.GridEX.EditControls.EditBox tb_unam;
    private Janus.Windows.GridEX.EditControls.EditBox tb_mainid;
    private Janus.Windows.GridEX.EditControls.EditBox tb_id;
    private Label label9;
    private Label label8;
    private Label label7;
    internal Janus.Windows.GridEX.EditControls.EditBox tb_darsad;
    internal Janus.Windows.GridEX.EditControls.EditBox tb_kharid;
    internal Janus.Windows.GridEX.EditControls.EditBox tb_tedad;

    private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;

    private System.Windows.Forms.TextBox ntb_foroshejoze1;
    private Janus.Windows.GridEX.EditControls.EditBox tb_akharinkharidforoshande1;
    private Janus.Windows.GridEX.EditControls.EditBox tb_akharinkharid1;
    private System.Windows.Forms.TextBox ntb_foroshejoze;
    private Label label6;
    private Label label5;
    private Label label4;
    private Label label3;
    private Label label2;
    private Label label1;
    private Janus.Windows.GridEX.EditControls.EditBox tb_akharinkharidforoshande;
    private Janus.Windows.GridEX.EditControls.EditBox tb_akharinkharid;
    internal Janus.Windows.GridEX.EditControls.EditBox tb_tedaddarvahed;
    internal Janus.Windows.GridEX.EditControls.EditBox tb_vahed;
    internal Janus.Windows.GridEX.EditControls.EditBox tb_nam;
    /// <summary>
    /// Anchored to bottom, left and right, so it stretches along the window's lower edge when the
    /// form resizes.
    /// </summary>
    private Janus.Windows.EditControls.UIGroupBox panel2;
    private Label label27;

    /// <summary>
    /// BeginInit and SuspendLayout come before any child is configured, and EndInit and
    /// ResumeLayout come after, so layout is computed once at the end.
    /// </summary>
    private void InitializeComponent()
    {
    
        this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
        this.label25 = new System.Windows.Forms.Label();
        this.label24 = new System.Windows.Forms.Label();
        this.label22 = new System.Windows.Forms.Label();
        this.label23 = new System.Windows.Forms.Label();
        this.tb_max_joz = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_min_joz = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_max_kol = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_min_kol = new Janus.Windows.GridEX.EditControls.EditBox();
        this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
        this.tb_numb2 = new Janus.Windows.GridEX.EditControls.EditBox();
        this.label29 = new System.Windows.Forms.Label();
        this.label15 = new System.Windows.Forms.Label();
        this.label26 = new System.Windows.Forms.Label();
        this.tb_bachnumber = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_euprice1 = new Janus.Windows.GridEX.EditControls.EditBox();
        this.label20 = new System.Windows.Forms.Label();
        this.tb_expdat = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_pfactor = new Janus.Windows.GridEX.EditControls.EditBox();
        this.lbl_exp_dat = new System.Windows.Forms.Label();
        this.label21 = new System.Windows.Forms.Label();
        this.tb_euprice = new Janus.Windows.GridEX.EditControls.EditBox();
        this.editBox1 = new Janus.Windows.GridEX.EditControls.EditBox();
        this.label14 = new System.Windows.Forms.Label();
        this.label16 = new System.Windows.Forms.Label();
        this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
        this.tb_cod_darie = new System.Windows.Forms.TextBox();
        this.label28 = new System.Windows.Forms.Label();
        this.tb_stut = new Janus.Windows.GridEX.EditControls.EditBox();
        this.label19 = new System.Windows.Forms.Label();
        this.label18 = new System.Windows.Forms.Label();
        this.tb_cod = new Janus.Windows.GridEX.EditControls.EditBox();
        this.label13 = new System.Windows.Forms.Label();
        this.tb_idanbar_prc = new System.Windows.Forms.TextBox();
        this.tb_takh = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_kharid1 = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_tedad1 = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_idbayprctmp = new Janus.Windows.GridEX.EditControls.EditBox();
        this.cmb_anbar = new Janus.Windows.EditControls.UIComboBox();
        this.label17 = new System.Windows.Forms.Label();
        this.tb_per_av = new Janus.Windows.GridEX.EditControls.EditBox();
        this.label11 = new System.Windows.Forms.Label();
        this.tb_per_ma = new Janus.Windows.GridEX.EditControls.EditBox();
        this.label12 = new System.Windows.Forms.Label();
        this.tb_wi = new Janus.Windows.GridEX.EditControls.EditBox();
        this.yad = new System.Windows.Forms.TextBox();
        this.label10 = new System.Windows.Forms.Label();
        this.tb_idcast = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_dat = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_unam = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_mainid = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_id = new Janus.Windows.GridEX.EditControls.EditBox();
        this.label9 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.tb_darsad = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_kharid = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_tedad = new Janus.Windows.GridEX.EditControls.EditBox();
        this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
        this.ntb_foroshejoze1 = new System.Windows.Forms.TextBox();
        this.tb_akharinkharidforoshande1 = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_akharinkharid1 = new Janus.Windows.GridEX.EditControls.EditBox();
        this.ntb_foroshejoze = new System.Windows.Forms.TextBox();
        this.label6 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.tb_akharinkharidforoshande = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_akharinkharid = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_tedaddarvahed = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_vahed = new Janus.Windows.GridEX.EditControls.EditBox();
        this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
        this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
        this.label27 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
        this.uiGroupBox4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
        this.uiGroupBox3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
        this.uiGroupBox2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
        this.uiGroupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
        this.panel2.SuspendLayout();
        this.SuspendLayout();
        //
        // uiGroupBox4
        //
        this.uiGroupBox4.Controls.Add(this.label25);
        this.uiGroupBox4.Controls.Add(this.label24);
        this.uiGroupBox4.Controls.Add(this.label22);
        this.uiGroupBox4.Controls.Add(this.label23);
        this.uiGroupBox4.Controls.Add(this.tb_max_joz);
        this.uiGroupBox4.Controls.Add(this.tb_min_joz);
        this.uiGroupBox4.Controls.Add(this.tb_max_kol);
        this.uiGroupBox4.Controls.Add(this.tb_min_kol);
        this.uiGroupBox4.Location = new System.Drawing.Point(0, 4);
        this.uiGroupBox4.Name = "uiGroupBox4";
        this.uiGroupBox4.Size = new System.Drawing.Size(291, 234);
        this.uiGroupBox4.TabIndex = 3;
        // 
        // label25
        // 
        this.label25.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label25.AutoSize = true;
        this.label25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            0);
        this.label25.ForeColor = System.Drawing.Color.Red;
        this.label25.Location = new System.Drawing.Point(31, 154);
        this.label25.Name = "label25";
        this.label25.Size = new System.Drawing.Size(27, 14);
        this.label25.TabIndex = 60;
        this.label25.Text = "جزء";
        //
        // label24
        // 
        this.label24.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label24.AutoSize = true;
        this.label24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            0);
        this.label24.ForeColor = System.Drawing.Color.Red;
        this.label24.Location = new System.Drawing.Point(118, 154);
        this.label24.Name = "label24";
        this.label24.Size = new System.Drawing.Size(24, 14);
        this.label24.TabIndex = 59;
        this.label24.Text = "کل";
        // 
        // label22
        // 
        this.label22.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label22.AutoSize = true;
        this.label22.Font = new System.Drawing.Font("Tahoma", 9F);
        this.label22.Location = new System.Drawing.Point(209, 204);
        this.label22.Name = "label22";
        this.label22.Size = new System.Drawing.Size(75, 14);
        this.label22.TabIndex = 54;
        this.label22.Text = "حد اکثر قیمت";
        // 
        // label23
        // 
        this.label23.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label23.AutoSize = true;
        this.label23.Location = new System.Drawing.Point(210, 175);
        this.label23.Name = "label23";
        this.label23.Size = new System.Drawing.Size(74, 14);
        this.label23.TabIndex = 53;
        this.label23.Text = "حد اقل قیمت";
        // 
        // tb_max_joz
        // 
        this.tb_max_joz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_max_joz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.tb_max_joz.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_max_joz.Location = new System.Drawing.Point(8, 204);
        this.tb_max_joz.Name = "tb_max_joz";
        this.tb_max_joz.ReadOnly = true;
        this.tb_max_joz.Size = new System.Drawing.Size(67, 22);
        this.tb_max_joz.TabIndex = 57;
        this.tb_max_joz.TabStop = false;
        this.tb_max_joz.Tag = "label6,ou";
        this.tb_max_joz.Text = "0";
        this.tb_max_joz.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_max_joz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        // 
        // tb_min_joz
        // 
        this.tb_min_joz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_min_joz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.tb_min_joz.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_min_joz.Location = new System.Drawing.Point(8, 175);
        this.tb_min_joz.Name = "tb_min_joz";
        this.tb_min_joz.ReadOnly = true;
        this.tb_min_joz.Size = new System.Drawing.Size(67, 22);
        this.tb_min_joz.TabIndex = 58;
        this.tb_min_joz.TabStop = false;
        this.tb_min_joz.Tag = "label5,ou";
        this.tb_min_joz.Text = "0";
        this.tb_min_joz.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_min_joz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        // 
        // tb_max_kol
        // 
        this.tb_max_kol.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_max_kol.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_max_kol.Location = new System.Drawing.Point(81, 204);
        this.tb_max_kol.Name = "tb_max_kol";
        this.tb_max_kol.ReadOnly = true;
        this.tb_max_kol.Size = new System.Drawing.Size(88, 22);
        this.tb_max_kol.TabIndex = 55;
        this.tb_max_kol.TabStop = false;
        this.tb_max_kol.Tag = "label6,ou";
        this.tb_max_kol.Text = "0";
        this.tb_max_kol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_max_kol.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_max_kol.TextChanged += new System.EventHandler(this.tb_max_kol_TextChanged);
        // 
        // tb_min_kol
        // 
        this.tb_min_kol.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_min_kol.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_min_kol.Location = new System.Drawing.Point(81, 175);
        this.tb_min_kol.Name = "tb_min_kol";
        this.tb_min_kol.ReadOnly = true;
        this.tb_min_kol.Size = new System.Drawing.Size(88, 22);
        this.tb_min_kol.TabIndex = 56;
        this.tb_min_kol.TabStop = false;
        this.tb_min_kol.Tag = "label5,ou";
        this.tb_min_kol.Text = "0";
        this.tb_min_kol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_min_kol.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        // 
        // uiGroupBox3
        // 
        this.uiGroupBox3.Controls.Add(this.tb_numb2);
        this.uiGroupBox3.Controls.Add(this.label29);
        this.uiGroupBox3.Controls.Add(this.label15);
        this.uiGroupBox3.Controls.Add(this.label26);
        this.uiGroupBox3.Controls.Add(this.tb_bachnumber);
        this.uiGroupBox3.Controls.Add(this.tb_euprice1);
        this.uiGroupBox3.Controls.Add(this.label20);
        this.uiGroupBox3.Controls.Add(this.tb_expdat);
        this.uiGroupBox3.Controls.Add(this.tb_pfactor);
        this.uiGroupBox3.Controls.Add(this.lbl_exp_dat);
        this.uiGroupBox3.Controls.Add(this.label21);
        this.uiGroupBox3.Controls.Add(this.tb_euprice);
        this.uiGroupBox3.Controls.Add(this.editBox1);
        this.uiGroupBox3.Controls.Add(this.label14);
        this.uiGroupBox3.Controls.Add(this.label16);
        this.uiGroupBox3.Location = new System.Drawing.Point(0, 244);
        this.uiGroupBox3.Name = "uiGroupBox3";
        this.uiGroupBox3.Size = new System.Drawing.Size(291, 206);
        this.uiGroupBox3.TabIndex = 1;
        this.uiGroupBox3.Click += new System.EventHandler(this.uiGroupBox3_Click);
        // 
        // tb_numb2
        // 
        this.tb_numb2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_numb2.Location = new System.Drawing.Point(8, 180);
        this.tb_numb2.Name = "tb_numb2";
        this.tb_numb2.Size = new System.Drawing.Size(161, 22);
        this.tb_numb2.TabIndex = 47;
        this.tb_numb2.Text = "0";
        this.tb_numb2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
        this.tb_numb2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_numb2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_numb2_KeyDown);
        // 
        // label29
        // 
        this.label29.AutoSize = true;
        this.label29.Location = new System.Drawing.Point(224, 184);
        this.label29.Name = "label29";
        this.label29.Size = new System.Drawing.Size(58, 14);
        this.label29.TabIndex = 48;
        this.label29.Text = "تعداد دوم:";
        // 
        // label15
        // 
        this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label15.AutoSize = true;
        this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            0);
        this.label15.ForeColor = System.Drawing.Color.Red;
        this.label15.Location = new System.Drawing.Point(18, 18);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(27, 14);
        this.label15.TabIndex = 62;
        this.label15.Text = "جزء";
        // 
        // label26
        // 
        this.label26.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label26.AutoSize = true;
        this.label26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            0);
        this.label26.ForeColor = System.Drawing.Color.Red;
        this.label26.Location = new System.Drawing.Point(105, 18);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(24, 14);
        this.label26.TabIndex = 61;
        this.label26.Text = "کل";
        // 
        // tb_bachnumber
        // 
        this.tb_bachnumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_bachnumber.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_bachnumber.Location = new System.Drawing.Point(8, 126);
        this.tb_bachnumber.Name = "tb_bachnumber";
        this.tb_bachnumber.Size = new System.Drawing.Size(161, 22);
        this.tb_bachnumber.TabIndex = 4;
        this.tb_bachnumber.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
        this.tb_bachnumber.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_bachnumber.Enter += new System.EventHandler(this.tb_bachnumber_Enter);
        this.tb_bachnumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_bachnumber_KeyDown);
        this.tb_bachnumber.Leave += new System.EventHandler(this.tb_bachnumber_Leave);
        // 
        // tb_euprice1
        // 
        this.tb_euprice1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_euprice1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.tb_euprice1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_euprice1.Location = new System.Drawing.Point(8, 41);
        this.tb_euprice1.MaxLength = 19;
        this.tb_euprice1.Name = "tb_euprice1";
        this.tb_euprice1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.tb_euprice1.Size = new System.Drawing.Size(67, 22);
        this.tb_euprice1.TabIndex = 1;
        this.tb_euprice1.Tag = "label14,ou";
        this.tb_euprice1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
        this.tb_euprice1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_euprice1.TextChanged += new System.EventHandler(this.tb_euprice1_TextChanged);
        this.tb_euprice1.Enter += new System.EventHandler(this.tb_euprice1_Enter);
        this.tb_euprice1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_euprice1_KeyDown);
        this.tb_euprice1.Leave += new System.EventHandler(this.tb_euprice1_Leave);
        // 
        // label20
        // 
        this.label20.AutoSize = true;
        this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            0);
        this.label20.Location = new System.Drawing.Point(234, 126);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(48, 14);
        this.label20.TabIndex = 50;
        this.label20.Text = "بچ نامبر:";
        // 
        // tb_expdat
        // 
        this.tb_expdat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_expdat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_expdat.Location = new System.Drawing.Point(8, 98);
        this.tb_expdat.MaxLength = 10;
        this.tb_expdat.Name = "tb_expdat";
        this.tb_expdat.Size = new System.Drawing.Size(161, 22);
        this.tb_expdat.TabIndex = 3;
        this.tb_expdat.Tag = "lbl_exp_dat,ou";
        this.tb_expdat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
        this.tb_expdat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_expdat.Enter += new System.EventHandler(this.tb_expdat_Enter);
        this.tb_expdat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_expdat_KeyDown);
        this.tb_expdat.Leave += new System.EventHandler(this.tb_expdat_Leave);
        // 
        // tb_pfactor
        // 
        this.tb_pfactor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_pfactor.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_pfactor.Location = new System.Drawing.Point(8, 152);
        this.tb_pfactor.Name = "tb_pfactor";
        this.tb_pfactor.Size = new System.Drawing.Size(161, 22);
        this.tb_pfactor.TabIndex = 5;
        this.tb_pfactor.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
        this.tb_pfactor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_pfactor.Enter += new System.EventHandler(this.tb_pfactor_Enter);
        this.tb_pfactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_pfactor_KeyDown);
        this.tb_pfactor.Leave += new System.EventHandler(this.tb_pfactor_Leave);
        // 
        // lbl_exp_dat
        // 
        this.lbl_exp_dat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lbl_exp_dat.AutoSize = true;
        this.lbl_exp_dat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            0);
        this.lbl_exp_dat.Location = new System.Drawing.Point(220, 98);
        this.lbl_exp_dat.Name = "lbl_exp_dat";
        this.lbl_exp_dat.Size = new System.Drawing.Size(62, 14);
        this.lbl_exp_dat.TabIndex = 39;
        this.lbl_exp_dat.Text = "تاریخ انقضا:";
        // 
        // label21
        // 
        this.label21.AutoSize = true;
        this.label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            0);
        this.label21.Location = new System.Drawing.Point(179, 152);
        this.label21.Name = "label21";
        this.label21.Size = new System.Drawing.Size(103, 14);
        this.label21.TabIndex = 49;
        this.label21.Text = "شماره پیش فاکتور:";
        // 
        // tb_euprice
        // 
        this.tb_euprice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_euprice.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_euprice.Location = new System.Drawing.Point(81, 41);
        this.tb_euprice.MaxLength = 19;
        this.tb_euprice.Name = "tb_euprice";
        this.tb_euprice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.tb_euprice.Size = new System.Drawing.Size(88, 22);
        this.tb_euprice.TabIndex = 0;
        this.tb_euprice.Tag = "label14,ou";
        this.tb_euprice.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
        this.tb_euprice.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_euprice.TextChanged += new System.EventHandler(this.tb_euprice_TextChanged);
        this.tb_euprice.Enter += new System.EventHandler(this.tb_euprice_Enter);
        this.tb_euprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_euprice_KeyDown);
        this.tb_euprice.Leave += new System.EventHandler(this.tb_euprice_Leave);
        // 
        // editBox1
        // 
        this.editBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.editBox1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.editBox1.Location = new System.Drawing.Point(8, 68);
        this.editBox1.MaxLength = 10;
        this.editBox1.Name = "editBox1";
        this.editBox1.Size = new System.Drawing.Size(161, 22);
        this.editBox1.TabIndex = 2;
        this.editBox1.Tag = "lbl_expdat,ou";
        this.editBox1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
        this.editBox1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.editBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox1_KeyDown);
        this.editBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editBox1_KeyPress);
        this.editBox1.Layout += new System.Windows.Forms.LayoutEventHandler(this.editBox1_Layout);
        this.editBox1.Leave += new System.EventHandler(this.editBox1_Leave);
        // 
        // label14
        // 
        this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label14.AutoSize = true;
        this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            0);
        this.label14.Location = new System.Drawing.Point(179, 41);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(103, 14);
        this.label14.TabIndex = 40;
        this.label14.Text = "قیمت مصرف کننده:";
        // 
        // label16
        // 
        this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label16.AutoSize = true;
        this.label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            0);
        this.label16.Location = new System.Drawing.Point(219, 68);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(63, 14);
        this.label16.TabIndex = 46;
        this.label16.Text = "تبدیل تاریخ:";
        // 
        // uiGroupBox2
        // 
        this.uiGroupBox2.Controls.Add(this.tb_cod_darie);
        this.uiGroupBox2.Controls.Add(this.label28);
        this.uiGroupBox2.Controls.Add(this.tb_stut);
        this.uiGroupBox2.Controls.Add(this.label19);
        this.uiGroupBox2.Controls.Add(this.label18);
        this.uiGroupBox2.Controls.Add(this.tb_cod);
        this.uiGroupBox2.Controls.Add(this.label13);
        this.uiGroupBox2.Controls.Add(this.tb_idanbar_prc);
        this.uiGroupBox2.Controls.Add(this.tb_takh);
        this.uiGroupBox2.Controls.Add(this.tb_kharid1);
        this.uiGroupBox2.Controls.Add(this.tb_tedad1);
        this.uiGroupBox2.Controls.Add(this.tb_idbayprctmp);
        this.uiGroupBox2.Controls.Add(this.cmb_anbar);
        this.uiGroupBox2.Controls.Add(this.label17);
        this.uiGroupBox2.Controls.Add(this.tb_per_av);
        this.uiGroupBox2.Controls.Add(this.label11);
        this.uiGroupBox2.Controls.Add(this.tb_per_ma);
        this.uiGroupBox2.Controls.Add(this.label12);
        this.uiGroupBox2.Controls.Add(this.tb_wi);
        this.uiGroupBox2.Controls.Add(this.yad);
        this.uiGroupBox2.Controls.Add(this.label10);
        this.uiGroupBox2.Controls.Add(this.tb_idcast);
        this.uiGroupBox2.Controls.Add(this.tb_dat);
        this.uiGroupBox2.Controls.Add(this.tb_unam);
        this.uiGroupBox2.Controls.Add(this.tb_mainid);
        this.uiGroupBox2.Controls.Add(this.tb_id);
        this.uiGroupBox2.Controls.Add(this.label9);
        this.uiGroupBox2.Controls.Add(this.label8);
        this.uiGroupBox2.Controls.Add(this.label7);
        this.uiGroupBox2.Controls.Add(this.tb_darsad);
        this.uiGroupBox2.Controls.Add(this.tb_kharid);
        this.uiGroupBox2.Controls.Add(this.tb_tedad);
        this.uiGroupBox2.Location = new System.Drawing.Point(298, 186);
        this.uiGroupBox2.Name = "uiGroupBox2";
        this.uiGroupBox2.Size = new System.Drawing.Size(363, 264);
        this.uiGroupBox2.TabIndex = 0;
        this.uiGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
        // 
        // tb_cod_darie
        // 
        this.tb_cod_darie.AcceptsReturn = true;
        this.tb_cod_darie.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_cod_darie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tb_cod_darie.Location = new System.Drawing.Point(10, 234);
        this.tb_cod_darie.Name = "tb_cod_darie";
        this.tb_cod_darie.Size = new System.Drawing.Size(214, 22);
        this.tb_cod_darie.TabIndex = 10;
        this.tb_cod_darie.Tag = "label10,in";
        this.tb_cod_darie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_cod_darie_KeyDown);
        // 
        // label28
        // 
        this.label28.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label28.Location = new System.Drawing.Point(271, 237);
        this.label28.Name = "label28";
        this.label28.Size = new System.Drawing.Size(82, 19);
        this.label28.TabIndex = 38;
        this.label28.Text = "کد دارایی";
        // 
        // tb_stut
        // 
        this.tb_stut.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_stut.ButtonText = "2";
        this.tb_stut.Location = new System.Drawing.Point(321, 13);
        this.tb_stut.Name = "tb_stut";
        this.tb_stut.ReadOnly = true;
        this.tb_stut.Size = new System.Drawing.Size(29, 22);
        this.tb_stut.TabIndex = 15;
        this.tb_stut.TabStop = false;
        this.tb_stut.Text = "2";
        this.tb_stut.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_stut.Visible = false;
        this.tb_stut.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_stut.Enter += new System.EventHandler(this.tb_stut_Enter);
        this.tb_stut.Leave += new System.EventHandler(this.tb_stut_Leave);
        // 
        // label19
        // 
        this.label19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label19.AutoSize = true;
        this.label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            0);
        this.label19.ForeColor = System.Drawing.Color.Red;
        this.label19.Location = new System.Drawing.Point(40, 18);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(27, 14);
        this.label19.TabIndex = 44;
        this.label19.Text = "جزء";
        // 
        // label18
        // 
        this.label18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label18.AutoSize = true;
        this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            0);
        this.label18.ForeColor = System.Drawing.Color.Red;
        this.label18.Location = new System.Drawing.Point(177, 21);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(24, 14);
        this.label18.TabIndex = 43;
        this.label18.Text = "کل";
        // 
        // tb_cod
        // 
        this.tb_cod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_cod.Location = new System.Drawing.Point(320, 16);
        this.tb_cod.Name = "tb_cod";
        this.tb_cod.ReadOnly = true;
        this.tb_cod.Size = new System.Drawing.Size(29, 22);
        this.tb_cod.TabIndex = 36;
        this.tb_cod.TabStop = false;
        this.tb_cod.Text = "0";
        this.tb_cod.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_cod.Visible = false;
        this.tb_cod.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_cod.Enter += new System.EventHandler(this.tb_cod_Enter);
        this.tb_cod.Leave += new System.EventHandler(this.tb_cod_Leave);
        // 
        // label13
        // 
        this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(85, 183);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(62, 14);
        this.label13.TabIndex = 42;
        this.label13.Text = "ریال تخفیف";
        // 
        // tb_idanbar_prc
        // 
        this.tb_idanbar_prc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_idanbar_prc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tb_idanbar_prc.Location = new System.Drawing.Point(320, 16);
        this.tb_idanbar_prc.Name = "tb_idanbar_prc";
        this.tb_idanbar_prc.Size = new System.Drawing.Size(30, 22);
        this.tb_idanbar_prc.TabIndex = 35;
        this.tb_idanbar_prc.TabStop = false;
        this.tb_idanbar_prc.Text = "1";
        this.tb_idanbar_prc.Visible = false;
        this.tb_idanbar_prc.Enter += new System.EventHandler(this.tb_idanbar_prc_Enter);
        this.tb_idanbar_prc.Leave += new System.EventHandler(this.tb_idanbar_prc_Leave);
        // 
        // tb_takh
        // 
        this.tb_takh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_takh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_takh.Location = new System.Drawing.Point(10, 179);
        this.tb_takh.MaxLength = 11;
        this.tb_takh.Name = "tb_takh";
        this.tb_takh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.tb_takh.Size = new System.Drawing.Size(66, 22);
        this.tb_takh.TabIndex = 8;
        this.tb_takh.Tag = "label9,in";
        this.tb_takh.Text = "0";
        this.tb_takh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
        this.tb_takh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_takh.TextChanged += new System.EventHandler(this.tb_takh_TextChanged);
        this.tb_takh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_takh_KeyDown);
        this.tb_takh.Leave += new System.EventHandler(this.tb_takh_Leave);
        // 
        // tb_kharid1
        // 
        this.tb_kharid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_kharid1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.tb_kharid1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_kharid1.Location = new System.Drawing.Point(8, 68);
        this.tb_kharid1.MaxLength = 19;
        this.tb_kharid1.Name = "tb_kharid1";
        this.tb_kharid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.tb_kharid1.Size = new System.Drawing.Size(104, 22);
        this.tb_kharid1.TabIndex = 3;
        this.tb_kharid1.Tag = "label8,in";
        this.tb_kharid1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
        this.tb_kharid1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_kharid1.TextChanged += new System.EventHandler(this.tb_kharid1_TextChanged);
        this.tb_kharid1.Enter += new System.EventHandler(this.tb_kharid1_Enter);
        this.tb_kharid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_kharid1_KeyDown);
        this.tb_kharid1.Leave += new System.EventHandler(this.tb_kharid1_Leave);
        // 
        // tb_tedad1
        // 
        this.tb_tedad1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_tedad1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.tb_tedad1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_tedad1.Location = new System.Drawing.Point(8, 41);
        this.tb_tedad1.MaxLength = 12;
        this.tb_tedad1.Name = "tb_tedad1";
        this.tb_tedad1.Size = new System.Drawing.Size(104, 22);
        this.tb_tedad1.TabIndex = 1;
        this.tb_tedad1.Tag = "label7,in";
        this.tb_tedad1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
        this.tb_tedad1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_tedad1.TextChanged += new System.EventHandler(this.tb_tedad1_TextChanged);
        this.tb_tedad1.Enter += new System.EventHandler(this.tb_tedad1_Enter);
        this.tb_tedad1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad1_KeyDown);
        this.tb_tedad1.Leave += new System.EventHandler(this.tb_tedad1_Leave);
        // 
        // tb_idbayprctmp
        // 
        this.tb_idbayprctmp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_idbayprctmp.Location = new System.Drawing.Point(321, 11);
        this.tb_idbayprctmp.Name = "tb_idbayprctmp";
        this.tb_idbayprctmp.ReadOnly = true;
        this.tb_idbayprctmp.Size = new System.Drawing.Size(29, 22);
        this.tb_idbayprctmp.TabIndex = 35;
        this.tb_idbayprctmp.TabStop = false;
        this.tb_idbayprctmp.Text = "0";
        this.tb_idbayprctmp.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_idbayprctmp.Visible = false;
        this.tb_idbayprctmp.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_idbayprctmp.Enter += new System.EventHandler(this.tb_idbayprctmp_Enter);
        this.tb_idbayprctmp.Leave += new System.EventHandler(this.tb_idbayprctmp_Leave);
        // 
        // cmb_anbar
        // 
        this.cmb_anbar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cmb_anbar.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
        this.cmb_anbar.Location = new System.Drawing.Point(10, 98);
        this.cmb_anbar.Name = "cmb_anbar";
        this.cmb_anbar.Size = new System.Drawing.Size(214, 22);
        this.cmb_anbar.TabIndex = 4;
        this.cmb_anbar.Tag = "label17,in";
        this.cmb_anbar.Enter += new System.EventHandler(this.cmb_anbar_Enter);
        this.cmb_anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_anbar_KeyDown);
        this.cmb_anbar.Leave += new System.EventHandler(this.cmb_anbar_Leave);
        // 
        // label17
        // 
        this.label17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label17.AutoSize = true;
        this.label17.Location = new System.Drawing.Point(306, 106);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(47, 14);
        this.label17.TabIndex = 34;
        this.label17.Text = "نام انبار:";
        // 
        // tb_per_av
        // 
        this.tb_per_av.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_per_av.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_per_av.Location = new System.Drawing.Point(10, 152);
        this.tb_per_av.MaxLength = 9;
        this.tb_per_av.Name = "tb_per_av";
        this.tb_per_av.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.tb_per_av.Size = new System.Drawing.Size(214, 22);
        this.tb_per_av.TabIndex = 6;
        this.tb_per_av.Tag = "label11,in";
        this.tb_per_av.Text = "0";
        this.tb_per_av.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
        this.tb_per_av.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_per_av.Enter += new System.EventHandler(this.tb_per_av_Enter);
        this.tb_per_av.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_per_av_KeyDown);
        this.tb_per_av.Leave += new System.EventHandler(this.tb_per_av_Leave);
        // 
        // label11
        // 
        this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label11.AutoSize = true;
        this.label11.BackColor = System.Drawing.Color.Transparent;
        this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            0);
        this.label11.ForeColor = System.Drawing.Color.Black;
        this.label11.Location = new System.Drawing.Point(275, 160);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(78, 14);
        this.label11.TabIndex = 30;
        this.label11.Text = "درصد عوارض :";
        // 
        // tb_per_ma
        // 
        this.tb_per_ma.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_per_ma.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_per_ma.Location = new System.Drawing.Point(10, 126);
        this.tb_per_ma.MaxLength = 9;
        this.tb_per_ma.Name = "tb_per_ma";
        this.tb_per_ma.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.tb_per_ma.Size = new System.Drawing.Size(214, 22);
        this.tb_per_ma.TabIndex = 5;
        this.tb_per_ma.Tag = "label12,in";
        this.tb_per_ma.Text = "0";
        this.tb_per_ma.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
        this.tb_per_ma.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_per_ma.Enter += new System.EventHandler(this.tb_per_ma_Enter);
        this.tb_per_ma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_per_ma_KeyDown);
        this.tb_per_ma.Leave += new System.EventHandler(this.tb_per_ma_Leave);
        // 
        // label12
        // 
        this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label12.AutoSize = true;
        this.label12.BackColor = System.Drawing.Color.Transparent;
        this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            0);
        this.label12.ForeColor = System.Drawing.Color.Black;
        this.label12.Location = new System.Drawing.Point(281, 134);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(72, 14);
        this.label12.TabIndex = 28;
        this.label12.Text = "درصد مالیات:";
        // 
        // tb_wi
        // 
        this.tb_wi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_wi.Location = new System.Drawing.Point(321, 11);
        this.tb_wi.Name = "tb_wi";
        this.tb_wi.ReadOnly = true;
        this.tb_wi.Size = new System.Drawing.Size(29, 22);
        this.tb_wi.TabIndex = 18;
        this.tb_wi.TabStop = false;
        this.tb_wi.Text = "0";
        this.tb_wi.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_wi.Visible = false;
        this.tb_wi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_wi.Enter += new System.EventHandler(this.tb_wi_Enter);
        this.tb_wi.Leave += new System.EventHandler(this.tb_wi_Leave);
        // 
        // yad
        // 
        this.yad.AcceptsReturn = true;
        this.yad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.yad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.yad.Location = new System.Drawing.Point(10, 206);
        this.yad.Name = "yad";
        this.yad.Size = new System.Drawing.Size(214, 22);
        this.yad.TabIndex = 9;
        this.yad.Tag = "label10,in";
        this.yad.Enter += new System.EventHandler(this.yad_Enter);
        this.yad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.yad_KeyDown);
        this.yad.Leave += new System.EventHandler(this.yad_Leave);
        // 
        // label10
        // 
        this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label10.Location = new System.Drawing.Point(271, 209);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(82, 19);
        this.label10.TabIndex = 17;
        this.label10.Text = "یاداشت";
        // 
        // tb_idcast
        // 
        this.tb_idcast.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_idcast.Location = new System.Drawing.Point(321, 11);
        this.tb_idcast.Name = "tb_idcast";
        this.tb_idcast.ReadOnly = true;
        this.tb_idcast.Size = new System.Drawing.Size(29, 22);
        this.tb_idcast.TabIndex = 16;
        this.tb_idcast.TabStop = false;
        this.tb_idcast.Text = "0";
        this.tb_idcast.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_idcast.Visible = false;
        this.tb_idcast.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_idcast.Enter += new System.EventHandler(this.tb_idcast_Enter);
        this.tb_idcast.Leave += new System.EventHandler(this.tb_idcast_Leave);
        // 
        // tb_dat
        // 
        this.tb_dat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_dat.Location = new System.Drawing.Point(321, 11);
        this.tb_dat.Name = "tb_dat";
        this.tb_dat.ReadOnly = true;
        this.tb_dat.Size = new System.Drawing.Size(29, 22);
        this.tb_dat.TabIndex = 15;
        this.tb_dat.TabStop = false;
        this.tb_dat.Text = "0";
        this.tb_dat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_dat.Visible = false;
        this.tb_dat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_dat.Enter += new System.EventHandler(this.tb_dat_Enter);
        this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
        // 
        // tb_unam
        // 
        this.tb_unam.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_unam.Location = new System.Drawing.Point(321, 11);
        this.tb_unam.Name = "tb_unam";
        this.tb_unam.ReadOnly = true;
        this.tb_unam.Size = new System.Drawing.Size(29, 22);
        this.tb_unam.TabIndex = 14;
        this.tb_unam.TabStop = false;
        this.tb_unam.Text = "0";
        this.tb_unam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_unam.Visible = false;
        this.tb_unam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_unam.Enter += new System.EventHandler(this.tb_unam_Enter);
        this.tb_unam.Leave += new System.EventHandler(this.tb_unam_Leave);
        // 
        // tb_mainid
        // 
        this.tb_mainid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_mainid.Location = new System.Drawing.Point(321, 13);
        this.tb_mainid.Name = "tb_mainid";
        this.tb_mainid.ReadOnly = true;
        this.tb_mainid.Size = new System.Drawing.Size(29, 22);
        this.tb_mainid.TabIndex = 13;
        this.tb_mainid.TabStop = false;
        this.tb_mainid.Text = "0";
        this.tb_mainid.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_mainid.Visible = false;
        this.tb_mainid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_mainid.Enter += new System.EventHandler(this.tb_mainid_Enter);
        this.tb_mainid.Leave += new System.EventHandler(this.tb_mainid_Leave);
        // 
        // tb_id
        // 
        this.tb_id.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_id.Location = new System.Drawing.Point(321, 13);
        this.tb_id.Name = "tb_id";
        this.tb_id.ReadOnly = true;
        this.tb_id.Size = new System.Drawing.Size(29, 22);
        this.tb_id.TabIndex = 12;
        this.tb_id.TabStop = false;
        this.tb_id.Text = "0";
        this.tb_id.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_id.Visible = false;
        this.tb_id.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_id.Enter += new System.EventHandler(this.tb_id_Enter);
        this.tb_id.Leave += new System.EventHandler(this.tb_id_Leave);
        // 
        // label9
        // 
        this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(284, 186);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(69, 14);
        this.label9.TabIndex = 10;
        this.label9.Text = "درصد تخفيف";
        // 
        // label8
        // 
        this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(292, 76);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(61, 14);
        this.label8.TabIndex = 9;
        this.label8.Text = "قيمت خريد";
        // 
        // label7
        // 
        this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(321, 49);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(32, 14);
        this.label7.TabIndex = 8;
        this.label7.Text = "تعداد";
        // 
        // tb_darsad
        // 
        this.tb_darsad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_darsad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_darsad.Location = new System.Drawing.Point(152, 179);
        this.tb_darsad.MaxLength = 9;
        this.tb_darsad.Name = "tb_darsad";
        this.tb_darsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.tb_darsad.Size = new System.Drawing.Size(72, 22);
        this.tb_darsad.TabIndex = 7;
        this.tb_darsad.Tag = "label9,in";
        this.tb_darsad.Text = "0";
        this.tb_darsad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
        this.tb_darsad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_darsad.TextChanged += new System.EventHandler(this.tb_darsad_TextChanged);
        this.tb_darsad.Enter += new System.EventHandler(this.tb_darsad_Enter);
        this.tb_darsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_darsad_KeyDown);
        this.tb_darsad.Leave += new System.EventHandler(this.tb_darsad_Leave);
        // 
        // tb_kharid
        // 
        this.tb_kharid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.tb_kharid.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_kharid.Location = new System.Drawing.Point(118, 68);
        this.tb_kharid.MaxLength = 19;
        this.tb_kharid.Name = "tb_kharid";
        this.tb_kharid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.tb_kharid.Size = new System.Drawing.Size(106, 22);
        this.tb_kharid.TabIndex = 2;
        this.tb_kharid.Tag = "label8,in";
        this.tb_kharid.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
        this.tb_kharid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_kharid.TextChanged += new System.EventHandler(this.tb_kharid_TextChanged);
        this.tb_kharid.Enter += new System.EventHandler(this.tb_kharid_Enter);
        this.tb_kharid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_kharid_KeyDown);
        this.tb_kharid.Leave += new System.EventHandler(this.tb_kharid_Leave);
        // 
        // tb_tedad
        // 
        this.tb_tedad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.tb_tedad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_tedad.Location = new System.Drawing.Point(118, 41);
        this.tb_tedad.MaxLength = 19;
        this.tb_tedad.Name = "tb_tedad";
        this.tb_tedad.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.tb_tedad.Size = new System.Drawing.Size(106, 22);
        this.tb_tedad.TabIndex = 0;
        this.tb_tedad.Tag = "label7,in";
        this.tb_tedad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
        this.tb_tedad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_tedad.TextChanged += new System.EventHandler(this.tb_tedad_TextChanged);
        this.tb_tedad.Enter += new System.EventHandler(this.tb_tedad_Enter);
        this.tb_tedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad_KeyDown);
        this.tb_tedad.Leave += new System.EventHandler(this.tb_tedad_Leave);
        // 
        // uiGroupBox1
        // 
        this.uiGroupBox1.Controls.Add(this.ntb_foroshejoze1);
        this.uiGroupBox1.Controls.Add(this.tb_akharinkharidforoshande1);
        this.uiGroupBox1.Controls.Add(this.tb_akharinkharid1);
        this.uiGroupBox1.Controls.Add(this.ntb_foroshejoze);
        this.uiGroupBox1.Controls.Add(this.label6);
        this.uiGroupBox1.Controls.Add(this.label5);
        this.uiGroupBox1.Controls.Add(this.label4);
        this.uiGroupBox1.Controls.Add(this.label3);
        this.uiGroupBox1.Controls.Add(this.label2);
        this.uiGroupBox1.Controls.Add(this.label1);
        this.uiGroupBox1.Controls.Add(this.tb_akharinkharidforoshande);
        this.uiGroupBox1.Controls.Add(this.tb_akharinkharid);
        this.uiGroupBox1.Controls.Add(this.tb_tedaddarvahed);
        this.uiGroupBox1.Controls.Add(this.tb_vahed);
        this.uiGroupBox1.Controls.Add(this.tb_nam);
        this.uiGroupBox1.Location = new System.Drawing.Point(298, 4);
        this.uiGroupBox1.Name = "uiGroupBox1";
        this.uiGroupBox1.Size = new System.Drawing.Size(363, 178);
        this.uiGroupBox1.TabIndex = 2;
        this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
        this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
        // 
        // ntb_foroshejoze1
        // 
        this.ntb_foroshejoze1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.ntb_foroshejoze1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.ntb_foroshejoze1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ntb_foroshejoze1.Location = new System.Drawing.Point(6, 94);
        this.ntb_foroshejoze1.Name = "ntb_foroshejoze1";
        this.ntb_foroshejoze1.ReadOnly = true;
        this.ntb_foroshejoze1.Size = new System.Drawing.Size(102, 22);
        this.ntb_foroshejoze1.TabIndex = 4;
        this.ntb_foroshejoze1.TabStop = false;
        this.ntb_foroshejoze1.Tag = "label4,ou";
        // 
        // tb_akharinkharidforoshande1
        // 
        this.tb_akharinkharidforoshande1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_akharinkharidforoshande1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.tb_akharinkharidforoshande1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_akharinkharidforoshande1.Location = new System.Drawing.Point(6, 146);
        this.tb_akharinkharidforoshande1.Name = "tb_akharinkharidforoshande1";
        this.tb_akharinkharidforoshande1.ReadOnly = true;
        this.tb_akharinkharidforoshande1.Size = new System.Drawing.Size(102, 22);
        this.tb_akharinkharidforoshande1.TabIndex = 8;
        this.tb_akharinkharidforoshande1.TabStop = false;
        this.tb_akharinkharidforoshande1.Tag = "label6,ou";
        this.tb_akharinkharidforoshande1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_akharinkharidforoshande1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        // 
        // tb_akharinkharid1
        // 
        this.tb_akharinkharid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_akharinkharid1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.tb_akharinkharid1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_akharinkharid1.Location = new System.Drawing.Point(6, 120);
        this.tb_akharinkharid1.Name = "tb_akharinkharid1";
        this.tb_akharinkharid1.ReadOnly = true;
        this.tb_akharinkharid1.Size = new System.Drawing.Size(102, 22);
        this.tb_akharinkharid1.TabIndex = 6;
        this.tb_akharinkharid1.TabStop = false;
        this.tb_akharinkharid1.Tag = "label5,ou";
        this.tb_akharinkharid1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_akharinkharid1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        // 
        // ntb_foroshejoze
        // 
        this.ntb_foroshejoze.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.ntb_foroshejoze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ntb_foroshejoze.Location = new System.Drawing.Point(116, 94);
        this.ntb_foroshejoze.Name = "ntb_foroshejoze";
        this.ntb_foroshejoze.ReadOnly = true;
        this.ntb_foroshejoze.Size = new System.Drawing.Size(104, 22);
        this.ntb_foroshejoze.TabIndex = 3;
        this.ntb_foroshejoze.TabStop = false;
        this.ntb_foroshejoze.Tag = "label4,ou";
        this.ntb_foroshejoze.Enter += new System.EventHandler(this.ntb_foroshejoze_Enter);
        this.ntb_foroshejoze.Leave += new System.EventHandler(this.ntb_foroshejoze_Leave);
        // 
        // label6
        // 
        this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label6.AutoSize = true;
        this.label6.Font = new System.Drawing.Font("Tahoma", 9F);
        this.label6.Location = new System.Drawing.Point(232, 146);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(121, 14);
        this.label6.TabIndex = 11;
        this.label6.Text = "آخرين خريد از فروشنده";
        // 
        // label5
        // 
        this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(291, 120);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(62, 14);
        this.label5.TabIndex = 10;
        this.label5.Text = "آخرين خريد";
        // 
        // label4
        // 
        this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(263, 94);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(90, 14);
        this.label4.TabIndex = 9;
        this.label4.Text = "قيمت فروش جزء";
        // 
        // label3
        // 
        this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(280, 68);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(73, 14);
        this.label3.TabIndex = 8;
        this.label3.Text = "تعداد در واحد";
        // 
        // label2
        // 
        this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(323, 42);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(30, 14);
        this.label2.TabIndex = 7;
        this.label2.Text = "واحد";
        // 
        // label1
        // 
        this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(332, 16);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(21, 14);
        this.label1.TabIndex = 6;
        this.label1.Text = "نام";
        // 
        // tb_akharinkharidforoshande
        // 
        this.tb_akharinkharidforoshande.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.tb_akharinkharidforoshande.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_akharinkharidforoshande.Location = new System.Drawing.Point(116, 146);
        this.tb_akharinkharidforoshande.Name = "tb_akharinkharidforoshande";
        this.tb_akharinkharidforoshande.ReadOnly = true;
        this.tb_akharinkharidforoshande.Size = new System.Drawing.Size(104, 22);
        this.tb_akharinkharidforoshande.TabIndex = 7;
        this.tb_akharinkharidforoshande.TabStop = false;
        this.tb_akharinkharidforoshande.Tag = "label6,ou";
        this.tb_akharinkharidforoshande.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_akharinkharidforoshande.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_akharinkharidforoshande.Enter += new System.EventHandler(this.tb_akharinkharidforoshande_Enter);
        this.tb_akharinkharidforoshande.Leave += new System.EventHandler(this.tb_akharinkharidforoshande_Leave);
        // 
        // tb_akharinkharid
        // 
        this.tb_akharinkharid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.tb_akharinkharid.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_akharinkharid.Location = new System.Drawing.Point(116, 120);
        this.tb_akharinkharid.Name = "tb_akharinkharid";
        this.tb_akharinkharid.ReadOnly = true;
        this.tb_akharinkharid.Size = new System.Drawing.Size(104, 22);
        this.tb_akharinkharid.TabIndex = 5;
        this.tb_akharinkharid.TabStop = false;
        this.tb_akharinkharid.Tag = "label5,ou";
        this.tb_akharinkharid.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_akharinkharid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_akharinkharid.Enter += new System.EventHandler(this.tb_akharinkharid_Enter);
        this.tb_akharinkharid.Leave += new System.EventHandler(this.tb_akharinkharid_Leave);
        // 
        // tb_tedaddarvahed
        // 
        this.tb_tedaddarvahed.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_tedaddarvahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_tedaddarvahed.Location = new System.Drawing.Point(6, 68);
        this.tb_tedaddarvahed.Name = "tb_tedaddarvahed";
        this.tb_tedaddarvahed.ReadOnly = true;
        this.tb_tedaddarvahed.Size = new System.Drawing.Size(214, 22);
        this.tb_tedaddarvahed.TabIndex = 2;
        this.tb_tedaddarvahed.TabStop = false;
        this.tb_tedaddarvahed.Tag = "label3,ou";
        this.tb_tedaddarvahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_tedaddarvahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_tedaddarvahed.Enter += new System.EventHandler(this.tb_tedaddarvahed_Enter);
        this.tb_tedaddarvahed.Leave += new System.EventHandler(this.tb_tedaddarvahed_Leave);
        // 
        // tb_vahed
        // 
        this.tb_vahed.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_vahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_vahed.Location = new System.Drawing.Point(6, 42);
        this.tb_vahed.Name = "tb_vahed";
        this.tb_vahed.ReadOnly = true;
        this.tb_vahed.Size = new System.Drawing.Size(214, 22);
        this.tb_vahed.TabIndex = 1;
        this.tb_vahed.TabStop = false;
        this.tb_vahed.Tag = "label2,ou";
        this.tb_vahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_vahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_vahed.Enter += new System.EventHandler(this.tb_vahed_Enter);
        this.tb_vahed.Leave += new System.EventHandler(this.tb_vahed_Leave);
        // 
        // tb_nam
        // 
        this.tb_nam.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_nam.Location = new System.Drawing.Point(6, 16);
        this.tb_nam.Name = "tb_nam";
        this.tb_nam.ReadOnly = true;
        this.tb_nam.Size = new System.Drawing.Size(214, 22);
        this.tb_nam.TabIndex = 0;
        this.tb_nam.TabStop = false;
        this.tb_nam.Tag = "label1,ou";
        this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
        this.tb_nam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
        this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
        this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
        // 
        // panel2
        // 
        this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.panel2.BackColor = System.Drawing.Color.LightSteelBlue;
        this.panel2.Controls.Add(this.label27);
        this.panel2.Location = new System.Drawing.Point(0, 456);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(661, 24);
        this.panel2.TabIndex = 36;
        // 
        // label27
        // 
        this.label27.AutoSize = true;
        this.label27.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            0);
        this.label27.ForeColor = System.Drawing.Color.Red;
        this.label27.Location = new System.Drawing.Point(255, 4);
        this.label27.Name = "label27";
        this.label27.Size = new System.Drawing.Size(82, 18);
        this.label27.TabIndex = 16;
        this.label27.Text = "کلید ثبت F2";
        // 
        // bayprctmp_edit
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(666, 485);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.uiGroupBox4);
        this.Controls.Add(this.uiGroupBox3);
        this.Controls.Add(this.uiGroupBox2);
        this.Controls.Add(this.uiGroupBox1);
        this.Name = "bayprctmp_edit";
        this.Text = "تغییر تعداد وقیمت خرید";
        this.TopMost = true;
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.bayprctmp_edit_FormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.bayprctmp_edit_FormClosed);
        this.Load += new System.EventHandler(this.bayprctmp_Load);
        this.Shown += new System.EventHandler(this.bayprctmp_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bayprctmp_KeyDown);
        this.Leave += new System.EventHandler(this.bayprctmp_Leave);
        this.Resize += new System.EventHandler(this.bayprctmp_edit_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
        this.uiGroupBox4.ResumeLayout(false);
        this.uiGroupBox4.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
        this.uiGroupBox3.ResumeLayout(false);
        this.uiGroupBox3.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
        this.uiGroupBox2.ResumeLayout(false);
        this.uiGroupBox2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
        this.uiGroupBox1.ResumeLayout(false);
        this.uiGroupBox1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.ResumeLayout(false);

    }
}
