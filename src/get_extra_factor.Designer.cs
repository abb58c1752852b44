namespace CYVELIN
{
    partial class get_extra_factor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lb_onvan20 = new System.Windows.Forms.Label();
            this.lb_onvan10 = new System.Windows.Forms.Label();
            this.lb_onvan9 = new System.Windows.Forms.Label();
            this.lb_onvan8 = new System.Windows.Forms.Label();
            this.lb_onvan7 = new System.Windows.Forms.Label();
            this.lb_onvan6 = new System.Windows.Forms.Label();
            this.lb_onvan5 = new System.Windows.Forms.Label();
            this.lb_onvan4 = new System.Windows.Forms.Label();
            this.lb_onvan3 = new System.Windows.Forms.Label();
            this.lb_onvan2 = new System.Windows.Forms.Label();
            this.tb1 = new System.Windows.Forms.TextBox();
            this.tb2 = new System.Windows.Forms.TextBox();
            this.tb3 = new System.Windows.Forms.TextBox();
            this.tb4 = new System.Windows.Forms.TextBox();
            this.tb5 = new System.Windows.Forms.TextBox();
            this.tb6 = new System.Windows.Forms.TextBox();
            this.tb7 = new System.Windows.Forms.TextBox();
            this.tb8 = new System.Windows.Forms.TextBox();
            this.tb9 = new System.Windows.Forms.TextBox();
            this.tb10 = new System.Windows.Forms.TextBox();
            this.lb_onvan1 = new System.Windows.Forms.Label();
            this.lb_onvan11 = new System.Windows.Forms.Label();
            this.lb_onvan12 = new System.Windows.Forms.Label();
            this.lb_onvan13 = new System.Windows.Forms.Label();
            this.lb_onvan14 = new System.Windows.Forms.Label();
            this.lb_onvan15 = new System.Windows.Forms.Label();
            this.lb_onvan16 = new System.Windows.Forms.Label();
            this.lb_onvan17 = new System.Windows.Forms.Label();
            this.lb_onvan18 = new System.Windows.Forms.Label();
            this.lb_onvan19 = new System.Windows.Forms.Label();
            this.tb11 = new System.Windows.Forms.TextBox();
            this.tb12 = new System.Windows.Forms.TextBox();
            this.tb13 = new System.Windows.Forms.TextBox();
            this.tb15 = new System.Windows.Forms.TextBox();
            this.tb16 = new System.Windows.Forms.TextBox();
            this.tb17 = new System.Windows.Forms.TextBox();
            this.tb18 = new System.Windows.Forms.TextBox();
            this.tb19 = new System.Windows.Forms.TextBox();
            this.tb20 = new System.Windows.Forms.TextBox();
            this.tb14 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan20, 0, 19);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan10, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan9, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan8, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan7, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan6, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tb1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tb2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tb3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tb4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.tb5, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.tb6, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.tb7, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.tb8, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.tb9, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.tb10, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan11, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan12, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan13, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan14, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan15, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan16, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan17, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan18, 0, 17);
            this.tableLayoutPanel1.Controls.Add(this.lb_onvan19, 0, 18);
            this.tableLayoutPanel1.Controls.Add(this.tb11, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.tb12, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.tb13, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.tb15, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.tb16, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.tb17, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.tb18, 1, 17);
            this.tableLayoutPanel1.Controls.Add(this.tb19, 1, 18);
            this.tableLayoutPanel1.Controls.Add(this.tb20, 1, 19);
            this.tableLayoutPanel1.Controls.Add(this.tb14, 1, 13);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 20;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(673, 488);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lb_onvan20
            // 
            this.lb_onvan20.AutoSize = true;
            this.lb_onvan20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan20.Location = new System.Drawing.Point(629, 456);
            this.lb_onvan20.Name = "lb_onvan20";
            this.lb_onvan20.Size = new System.Drawing.Size(41, 13);
            this.lb_onvan20.TabIndex = 29;
            this.lb_onvan20.Text = "label10";
            this.lb_onvan20.Visible = false;
            // 
            // lb_onvan10
            // 
            this.lb_onvan10.AutoSize = true;
            this.lb_onvan10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan10.Location = new System.Drawing.Point(629, 216);
            this.lb_onvan10.Name = "lb_onvan10";
            this.lb_onvan10.Size = new System.Drawing.Size(41, 13);
            this.lb_onvan10.TabIndex = 19;
            this.lb_onvan10.Text = "label10";
            this.lb_onvan10.Visible = false;
            // 
            // lb_onvan9
            // 
            this.lb_onvan9.AutoSize = true;
            this.lb_onvan9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan9.Location = new System.Drawing.Point(635, 192);
            this.lb_onvan9.Name = "lb_onvan9";
            this.lb_onvan9.Size = new System.Drawing.Size(35, 13);
            this.lb_onvan9.TabIndex = 18;
            this.lb_onvan9.Text = "label9";
            this.lb_onvan9.Visible = false;
            // 
            // lb_onvan8
            // 
            this.lb_onvan8.AutoSize = true;
            this.lb_onvan8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan8.Location = new System.Drawing.Point(635, 168);
            this.lb_onvan8.Name = "lb_onvan8";
            this.lb_onvan8.Size = new System.Drawing.Size(35, 13);
            this.lb_onvan8.TabIndex = 17;
            this.lb_onvan8.Text = "label8";
            this.lb_onvan8.Visible = false;
            // 
            // lb_onvan7
            // 
            this.lb_onvan7.AutoSize = true;
            this.lb_onvan7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan7.Location = new System.Drawing.Point(635, 144);
            this.lb_onvan7.Name = "lb_onvan7";
            this.lb_onvan7.Size = new System.Drawing.Size(35, 13);
            this.lb_onvan7.TabIndex = 16;
            this.lb_onvan7.Text = "label7";
            this.lb_onvan7.Visible = false;
            // 
            // lb_onvan6
            // 
            this.lb_onvan6.AutoSize = true;
            this.lb_onvan6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan6.Location = new System.Drawing.Point(635, 120);
            this.lb_onvan6.Name = "lb_onvan6";
            this.lb_onvan6.Size = new System.Drawing.Size(35, 13);
            this.lb_onvan6.TabIndex = 15;
            this.lb_onvan6.Text = "label6";
            this.lb_onvan6.Visible = false;
            // 
            // lb_onvan5
            // 
            this.lb_onvan5.AutoSize = true;
            this.lb_onvan5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan5.Location = new System.Drawing.Point(635, 96);
            this.lb_onvan5.Name = "lb_onvan5";
            this.lb_onvan5.Size = new System.Drawing.Size(35, 13);
            this.lb_onvan5.TabIndex = 14;
            this.lb_onvan5.Text = "label5";
            this.lb_onvan5.Visible = false;
            // 
            // lb_onvan4
            // 
            this.lb_onvan4.AutoSize = true;
            this.lb_onvan4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan4.Location = new System.Drawing.Point(635, 72);
            this.lb_onvan4.Name = "lb_onvan4";
            this.lb_onvan4.Size = new System.Drawing.Size(35, 13);
            this.lb_onvan4.TabIndex = 13;
            this.lb_onvan4.Text = "label4";
            this.lb_onvan4.Visible = false;
            // 
            // lb_onvan3
            // 
            this.lb_onvan3.AutoSize = true;
            this.lb_onvan3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan3.Location = new System.Drawing.Point(635, 48);
            this.lb_onvan3.Name = "lb_onvan3";
            this.lb_onvan3.Size = new System.Drawing.Size(35, 13);
            this.lb_onvan3.TabIndex = 12;
            this.lb_onvan3.Text = "label3";
            this.lb_onvan3.Visible = false;
            // 
            // lb_onvan2
            // 
            this.lb_onvan2.AutoSize = true;
            this.lb_onvan2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan2.Location = new System.Drawing.Point(635, 24);
            this.lb_onvan2.Name = "lb_onvan2";
            this.lb_onvan2.Size = new System.Drawing.Size(35, 13);
            this.lb_onvan2.TabIndex = 11;
            this.lb_onvan2.Text = "label2";
            this.lb_onvan2.Visible = false;
            // 
            // tb1
            // 
            this.tb1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb1.Location = new System.Drawing.Point(369, 3);
            this.tb1.MaxLength = 250;
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(151, 21);
            this.tb1.TabIndex = 0;
            this.tb1.Visible = false;
            this.tb1.Enter += new System.EventHandler(this.tb1_Enter);
            this.tb1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb1_KeyDown);
            this.tb1.Leave += new System.EventHandler(this.tb1_Leave);
            // 
            // tb2
            // 
            this.tb2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb2.Location = new System.Drawing.Point(369, 27);
            this.tb2.MaxLength = 250;
            this.tb2.Name = "tb2";
            this.tb2.Size = new System.Drawing.Size(151, 21);
            this.tb2.TabIndex = 1;
            this.tb2.Visible = false;
            this.tb2.Enter += new System.EventHandler(this.tb2_Enter);
            this.tb2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb2_KeyDown);
            this.tb2.Leave += new System.EventHandler(this.tb2_Leave);
            // 
            // tb3
            // 
            this.tb3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb3.Location = new System.Drawing.Point(369, 51);
            this.tb3.MaxLength = 250;
            this.tb3.Name = "tb3";
            this.tb3.Size = new System.Drawing.Size(151, 21);
            this.tb3.TabIndex = 2;
            this.tb3.Visible = false;
            this.tb3.Enter += new System.EventHandler(this.tb3_Enter);
            this.tb3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb3_KeyDown);
            this.tb3.Leave += new System.EventHandler(this.tb3_Leave);
            // 
            // tb4
            // 
            this.tb4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb4.Location = new System.Drawing.Point(369, 75);
            this.tb4.MaxLength = 250;
            this.tb4.Name = "tb4";
            this.tb4.Size = new System.Drawing.Size(151, 21);
            this.tb4.TabIndex = 3;
            this.tb4.Visible = false;
            this.tb4.Enter += new System.EventHandler(this.tb4_Enter);
            this.tb4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb4_KeyDown);
            this.tb4.Leave += new System.EventHandler(this.tb4_Leave);
            // 
            // tb5
            // 
            this.tb5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb5.Location = new System.Drawing.Point(369, 99);
            this.tb5.MaxLength = 250;
            this.tb5.Name = "tb5";
            this.tb5.Size = new System.Drawing.Size(151, 21);
            this.tb5.TabIndex = 4;
            this.tb5.Visible = false;
            this.tb5.Enter += new System.EventHandler(this.tb5_Enter);
            this.tb5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb5_KeyDown);
            this.tb5.Leave += new System.EventHandler(this.tb5_Leave);
            // 
            // tb6
            // 
            this.tb6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb6.Location = new System.Drawing.Point(369, 123);
            this.tb6.MaxLength = 250;
            this.tb6.Name = "tb6";
            this.tb6.Size = new System.Drawing.Size(151, 21);
            this.tb6.TabIndex = 5;
            this.tb6.Visible = false;
            this.tb6.Enter += new System.EventHandler(this.tb6_Enter);
            this.tb6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb6_KeyDown);
            this.tb6.Leave += new System.EventHandler(this.tb6_Leave);
            // 
            // tb7
            // 
            this.tb7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb7.Location = new System.Drawing.Point(369, 147);
            this.tb7.MaxLength = 250;
            this.tb7.Name = "tb7";
            this.tb7.Size = new System.Drawing.Size(151, 21);
            this.tb7.TabIndex = 6;
            this.tb7.Visible = false;
            this.tb7.Enter += new System.EventHandler(this.tb7_Enter);
            this.tb7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb7_KeyDown);
            this.tb7.Leave += new System.EventHandler(this.tb7_Leave);
            // 
            // tb8
            // 
            this.tb8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb8.Location = new System.Drawing.Point(369, 171);
            this.tb8.MaxLength = 250;
            this.tb8.Name = "tb8";
            this.tb8.Size = new System.Drawing.Size(151, 21);
            this.tb8.TabIndex = 7;
            this.tb8.Visible = false;
            this.tb8.Enter += new System.EventHandler(this.tb8_Enter);
            this.tb8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb8_KeyDown);
            this.tb8.Leave += new System.EventHandler(this.tb8_Leave);
            // 
            // tb9
            // 
            this.tb9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb9.Location = new System.Drawing.Point(369, 195);
            this.tb9.MaxLength = 250;
            this.tb9.Name = "tb9";
            this.tb9.Size = new System.Drawing.Size(151, 21);
            this.tb9.TabIndex = 8;
            this.tb9.Visible = false;
            this.tb9.Enter += new System.EventHandler(this.tb9_Enter);
            this.tb9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb9_KeyDown);
            this.tb9.Leave += new System.EventHandler(this.tb9_Leave);
            // 
            // tb10
            // 
            this.tb10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb10.Location = new System.Drawing.Point(369, 219);
            this.tb10.MaxLength = 250;
            this.tb10.Name = "tb10";
            this.tb10.Size = new System.Drawing.Size(151, 21);
            this.tb10.TabIndex = 9;
            this.tb10.Visible = false;
            this.tb10.Enter += new System.EventHandler(this.tb10_Enter);
            this.tb10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb10_KeyDown);
            this.tb10.Leave += new System.EventHandler(this.tb10_Leave);
            // 
            // lb_onvan1
            // 
            this.lb_onvan1.AutoSize = true;
            this.lb_onvan1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan1.Location = new System.Drawing.Point(635, 0);
            this.lb_onvan1.Name = "lb_onvan1";
            this.lb_onvan1.Size = new System.Drawing.Size(35, 13);
            this.lb_onvan1.TabIndex = 10;
            this.lb_onvan1.Text = "label1";
            this.lb_onvan1.Visible = false;
            // 
            // lb_onvan11
            // 
            this.lb_onvan11.AutoSize = true;
            this.lb_onvan11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan11.Location = new System.Drawing.Point(629, 240);
            this.lb_onvan11.Name = "lb_onvan11";
            this.lb_onvan11.Size = new System.Drawing.Size(41, 13);
            this.lb_onvan11.TabIndex = 20;
            this.lb_onvan11.Text = "label10";
            this.lb_onvan11.Visible = false;
            // 
            // lb_onvan12
            // 
            this.lb_onvan12.AutoSize = true;
            this.lb_onvan12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan12.Location = new System.Drawing.Point(629, 264);
            this.lb_onvan12.Name = "lb_onvan12";
            this.lb_onvan12.Size = new System.Drawing.Size(41, 13);
            this.lb_onvan12.TabIndex = 21;
            this.lb_onvan12.Text = "label10";
            this.lb_onvan12.Visible = false;
            // 
            // lb_onvan13
            // 
            this.lb_onvan13.AutoSize = true;
            this.lb_onvan13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan13.Location = new System.Drawing.Point(629, 288);
            this.lb_onvan13.Name = "lb_onvan13";
            this.lb_onvan13.Size = new System.Drawing.Size(41, 13);
            this.lb_onvan13.TabIndex = 22;
            this.lb_onvan13.Text = "label10";
            this.lb_onvan13.Visible = false;
            // 
            // lb_onvan14
            // 
            this.lb_onvan14.AutoSize = true;
            this.lb_onvan14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan14.Location = new System.Drawing.Point(629, 312);
            this.lb_onvan14.Name = "lb_onvan14";
            this.lb_onvan14.Size = new System.Drawing.Size(41, 13);
            this.lb_onvan14.TabIndex = 23;
            this.lb_onvan14.Text = "label10";
            this.lb_onvan14.Visible = false;
            // 
            // lb_onvan15
            // 
            this.lb_onvan15.AutoSize = true;
            this.lb_onvan15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan15.Location = new System.Drawing.Point(629, 336);
            this.lb_onvan15.Name = "lb_onvan15";
            this.lb_onvan15.Size = new System.Drawing.Size(41, 13);
            this.lb_onvan15.TabIndex = 24;
            this.lb_onvan15.Text = "label10";
            this.lb_onvan15.Visible = false;
            // 
            // lb_onvan16
            // 
            this.lb_onvan16.AutoSize = true;
            this.lb_onvan16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan16.Location = new System.Drawing.Point(629, 360);
            this.lb_onvan16.Name = "lb_onvan16";
            this.lb_onvan16.Size = new System.Drawing.Size(41, 13);
            this.lb_onvan16.TabIndex = 25;
            this.lb_onvan16.Text = "label10";
            this.lb_onvan16.Visible = false;
            // 
            // lb_onvan17
            // 
            this.lb_onvan17.AutoSize = true;
            this.lb_onvan17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan17.Location = new System.Drawing.Point(629, 384);
            this.lb_onvan17.Name = "lb_onvan17";
            this.lb_onvan17.Size = new System.Drawing.Size(41, 13);
            this.lb_onvan17.TabIndex = 26;
            this.lb_onvan17.Text = "label10";
            this.lb_onvan17.Visible = false;
            // 
            // lb_onvan18
            // 
            this.lb_onvan18.AutoSize = true;
            this.lb_onvan18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan18.Location = new System.Drawing.Point(629, 408);
            this.lb_onvan18.Name = "lb_onvan18";
            this.lb_onvan18.Size = new System.Drawing.Size(41, 13);
            this.lb_onvan18.TabIndex = 27;
            this.lb_onvan18.Text = "label10";
            this.lb_onvan18.Visible = false;
            // 
            // lb_onvan19
            // 
            this.lb_onvan19.AutoSize = true;
            this.lb_onvan19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_onvan19.Location = new System.Drawing.Point(629, 432);
            this.lb_onvan19.Name = "lb_onvan19";
            this.lb_onvan19.Size = new System.Drawing.Size(41, 13);
            this.lb_onvan19.TabIndex = 28;
            this.lb_onvan19.Text = "label10";
            this.lb_onvan19.Visible = false;
            // 
            // tb11
            // 
            this.tb11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb11.Location = new System.Drawing.Point(369, 243);
            this.tb11.MaxLength = 250;
            this.tb11.Name = "tb11";
            this.tb11.Size = new System.Drawing.Size(151, 21);
            this.tb11.TabIndex = 10;
            this.tb11.Visible = false;
            this.tb11.LocationChanged += new System.EventHandler(this.tb11_LocationChanged);
            this.tb11.Enter += new System.EventHandler(this.tb11_Enter);
            this.tb11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb11_KeyDown);
            this.tb11.Leave += new System.EventHandler(this.tb11_Leave);
            // 
            // tb12
            // 
            this.tb12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb12.Location = new System.Drawing.Point(369, 267);
            this.tb12.MaxLength = 250;
            this.tb12.Name = "tb12";
            this.tb12.Size = new System.Drawing.Size(151, 21);
            this.tb12.TabIndex = 11;
            this.tb12.Visible = false;
            this.tb12.Enter += new System.EventHandler(this.tb12_Enter);
            this.tb12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb12_KeyDown);
            this.tb12.Leave += new System.EventHandler(this.tb12_Leave);
            // 
            // tb13
            // 
            this.tb13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb13.Location = new System.Drawing.Point(369, 291);
            this.tb13.MaxLength = 250;
            this.tb13.Name = "tb13";
            this.tb13.Size = new System.Drawing.Size(151, 21);
            this.tb13.TabIndex = 12;
            this.tb13.Visible = false;
            this.tb13.Enter += new System.EventHandler(this.tb13_Enter);
            this.tb13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb13_KeyDown);
            this.tb13.Leave += new System.EventHandler(this.tb13_Leave);
            // 
            // tb15
            // 
            this.tb15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb15.Location = new System.Drawing.Point(369, 339);
            this.tb15.MaxLength = 250;
            this.tb15.Name = "tb15";
            this.tb15.Size = new System.Drawing.Size(151, 21);
            this.tb15.TabIndex = 14;
            this.tb15.Visible = false;
            this.tb15.Enter += new System.EventHandler(this.tb15_Enter);
            this.tb15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb15_KeyDown);
            this.tb15.Leave += new System.EventHandler(this.tb15_Leave);
            // 
            // tb16
            // 
            this.tb16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb16.Location = new System.Drawing.Point(369, 363);
            this.tb16.MaxLength = 250;
            this.tb16.Name = "tb16";
            this.tb16.Size = new System.Drawing.Size(151, 21);
            this.tb16.TabIndex = 15;
            this.tb16.Visible = false;
            this.tb16.Enter += new System.EventHandler(this.tb16_Enter);
            this.tb16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb16_KeyDown);
            this.tb16.Leave += new System.EventHandler(this.tb16_Leave);
            // 
            // tb17
            // 
            this.tb17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb17.Location = new System.Drawing.Point(369, 387);
            this.tb17.MaxLength = 250;
            this.tb17.Name = "tb17";
            this.tb17.Size = new System.Drawing.Size(151, 21);
            this.tb17.TabIndex = 16;
            this.tb17.Visible = false;
            this.tb17.Enter += new System.EventHandler(this.tb17_Enter);
            this.tb17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb17_KeyDown);
            this.tb17.Leave += new System.EventHandler(this.tb17_Leave);
            // 
            // tb18
            // 
            this.tb18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb18.Location = new System.Drawing.Point(369, 411);
            this.tb18.MaxLength = 250;
            this.tb18.Name = "tb18";
            this.tb18.Size = new System.Drawing.Size(151, 21);
            this.tb18.TabIndex = 17;
            this.tb18.Visible = false;
            this.tb18.Enter += new System.EventHandler(this.tb18_Enter);
            this.tb18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb18_KeyDown);
            this.tb18.Leave += new System.EventHandler(this.tb18_Leave);
            // 
            // tb19
            // 
            this.tb19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb19.Location = new System.Drawing.Point(369, 435);
            this.tb19.MaxLength = 250;
            this.tb19.Name = "tb19";
            this.tb19.Size = new System.Drawing.Size(151, 21);
            this.tb19.TabIndex = 18;
            this.tb19.Visible = false;
            this.tb19.Enter += new System.EventHandler(this.tb19_Enter);
            this.tb19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb19_KeyDown);
            this.tb19.Leave += new System.EventHandler(this.tb19_Leave);
            // 
            // tb20
            // 
            this.tb20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb20.Location = new System.Drawing.Point(369, 459);
            this.tb20.MaxLength = 250;
            this.tb20.Name = "tb20";
            this.tb20.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb20.Size = new System.Drawing.Size(151, 21);
            this.tb20.TabIndex = 19;
            this.tb20.Visible = false;
            this.tb20.Enter += new System.EventHandler(this.tb20_Enter);
            this.tb20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb20_KeyDown);
            this.tb20.Leave += new System.EventHandler(this.tb20_Leave);
            // 
            // tb14
            // 
            this.tb14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb14.Location = new System.Drawing.Point(369, 315);
            this.tb14.MaxLength = 250;
            this.tb14.Name = "tb14";
            this.tb14.Size = new System.Drawing.Size(151, 21);
            this.tb14.TabIndex = 13;
            this.tb14.Visible = false;
            this.tb14.Enter += new System.EventHandler(this.tb14_Enter);
            this.tb14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb14_KeyDown);
            this.tb14.Leave += new System.EventHandler(this.tb14_Leave);
            // 
            // get_extra_factor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "get_extra_factor";
            this.Size = new System.Drawing.Size(673, 488);
            this.Load += new System.EventHandler(this.get_extra_factor_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lb_onvan10;
        private System.Windows.Forms.Label lb_onvan9;
        private System.Windows.Forms.Label lb_onvan8;
        private System.Windows.Forms.Label lb_onvan7;
        private System.Windows.Forms.Label lb_onvan6;
        private System.Windows.Forms.Label lb_onvan5;
        private System.Windows.Forms.Label lb_onvan4;
        private System.Windows.Forms.Label lb_onvan3;
        private System.Windows.Forms.Label lb_onvan2;
        private System.Windows.Forms.Label lb_onvan1;
        public System.Windows.Forms.TextBox tb1;
        public System.Windows.Forms.TextBox tb2;
        public System.Windows.Forms.TextBox tb3;
        public System.Windows.Forms.TextBox tb4;
        public System.Windows.Forms.TextBox tb5;
        public System.Windows.Forms.TextBox tb6;
        public System.Windows.Forms.TextBox tb7;
        public System.Windows.Forms.TextBox tb8;
        public System.Windows.Forms.TextBox tb9;
        public System.Windows.Forms.TextBox tb10;
        private System.Windows.Forms.Label lb_onvan20;
        private System.Windows.Forms.Label lb_onvan11;
        private System.Windows.Forms.Label lb_onvan12;
        private System.Windows.Forms.Label lb_onvan13;
        private System.Windows.Forms.Label lb_onvan14;
        private System.Windows.Forms.Label lb_onvan15;
        private System.Windows.Forms.Label lb_onvan16;
        private System.Windows.Forms.Label lb_onvan17;
        private System.Windows.Forms.Label lb_onvan18;
        private System.Windows.Forms.Label lb_onvan19;
        public System.Windows.Forms.TextBox tb11;
        public System.Windows.Forms.TextBox tb12;
        public System.Windows.Forms.TextBox tb13;
        public System.Windows.Forms.TextBox tb14;
        public System.Windows.Forms.TextBox tb15;
        public System.Windows.Forms.TextBox tb16;
        public System.Windows.Forms.TextBox tb17;
        public System.Windows.Forms.TextBox tb18;
        public System.Windows.Forms.TextBox tb19;
        public System.Windows.Forms.TextBox tb20;
    }
}
