namespace CYVELIN
{
    partial class tolid_getnumbcp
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
            Janus.Windows.GridEX.GridEXLayout dg_bach_tolid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tolid_getnumbcp));
            this.tb_namkala = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_numbkala = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_numb2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dg_bach_tolid = new Janus.Windows.GridEX.GridEX();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bach_tolid)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_namkala
            // 
            this.tb_namkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_namkala.BackColor = System.Drawing.SystemColors.Window;
            this.tb_namkala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_namkala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_namkala.Location = new System.Drawing.Point(38, 12);
            this.tb_namkala.Name = "tb_namkala";
            this.tb_namkala.ReadOnly = true;
            this.tb_namkala.Size = new System.Drawing.Size(157, 21);
            this.tb_namkala.TabIndex = 11;
            this.tb_namkala.TabStop = false;
            this.tb_namkala.Tag = "label4,in";
            this.tb_namkala.Enter += new System.EventHandler(this.tb_namkala_Enter);
            this.tb_namkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_namkala_KeyDown);
            this.tb_namkala.Leave += new System.EventHandler(this.tb_namkala_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(243, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 14);
            this.label4.TabIndex = 12;
            this.label4.Text = "نام کالا:";
            // 
            // tb_numbkala
            // 
            this.tb_numbkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_numbkala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_numbkala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_numbkala.Location = new System.Drawing.Point(38, 39);
            this.tb_numbkala.MaxLength = 19;
            this.tb_numbkala.Name = "tb_numbkala";
            this.tb_numbkala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_numbkala.Size = new System.Drawing.Size(158, 21);
            this.tb_numbkala.TabIndex = 0;
            this.tb_numbkala.Tag = "label1,in";
            this.tb_numbkala.TextChanged += new System.EventHandler(this.tb_numbkala_TextChanged);
            this.tb_numbkala.Enter += new System.EventHandler(this.tb_numbkala_Enter);
            this.tb_numbkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.tb_numbkala.Leave += new System.EventHandler(this.tb_numbkala_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(202, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 14);
            this.label1.TabIndex = 14;
            this.label1.Text = "تعداد:(فقط جزء)";
            // 
            // tb_numb2
            // 
            this.tb_numb2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_numb2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_numb2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_numb2.Location = new System.Drawing.Point(37, 66);
            this.tb_numb2.MaxLength = 19;
            this.tb_numb2.Name = "tb_numb2";
            this.tb_numb2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_numb2.Size = new System.Drawing.Size(158, 21);
            this.tb_numb2.TabIndex = 15;
            this.tb_numb2.Tag = "label1,in";
            this.tb_numb2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_numb2_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(231, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 14);
            this.label2.TabIndex = 16;
            this.label2.Text = "تعداد دوم:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(231, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 16);
            this.label3.TabIndex = 20;
            this.label3.Text = "بچ نامبر:";
            // 
            // dg_bach_tolid
            // 
            this.dg_bach_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            dg_bach_tolid_DesignTimeLayout.LayoutString = resources.GetString("dg_bach_tolid_DesignTimeLayout.LayoutString");
            this.dg_bach_tolid.DesignTimeLayout = dg_bach_tolid_DesignTimeLayout;
            this.dg_bach_tolid.EnterKeyBehavior = (Janus.Windows.GridEX.EnterKeyBehavior)2;
            this.dg_bach_tolid.FocusCellDisplayMode = (Janus.Windows.GridEX.FocusCellDisplayMode)1;
            this.dg_bach_tolid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_bach_tolid.GridLineStyle = (Janus.Windows.GridEX.GridLineStyle)2;
            this.dg_bach_tolid.GroupByBoxVisible = false;
            this.dg_bach_tolid.HideSelection = (Janus.Windows.GridEX.HideSelection)1;
            this.dg_bach_tolid.Location = new System.Drawing.Point(14, 121);
            this.dg_bach_tolid.Name = "dg_bach_tolid";
            this.dg_bach_tolid.SettingsKey = "dg_bach_tolid";
            this.dg_bach_tolid.Size = new System.Drawing.Size(276, 123);
            this.dg_bach_tolid.TabIndex = 19;
            this.dg_bach_tolid.VisualStyle = (Janus.Windows.GridEX.VisualStyle)4;
            this.dg_bach_tolid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_bach_tolid_KeyDown);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_sabt.Location = new System.Drawing.Point(201, 250);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Size = new System.Drawing.Size(89, 29);
            this.bt_sabt.TabIndex = 21;
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // tolid_getnumbcp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(307, 288);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dg_bach_tolid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_numb2);
            this.Controls.Add(this.tb_numbkala);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_namkala);
            this.Controls.Add(this.label4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "tolid_getnumbcp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مواد اولیه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tolid_getnumb_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.tolid_getnumb_FormClosed);
            this.Load += new System.EventHandler(this.tolid_getnumb_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tolid_getnumb_KeyDown);
            this.Resize += new System.EventHandler(this.tolid_getnumb_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_bach_tolid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox tb_namkala;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_numbkala;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_numb2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.GridEX dg_bach_tolid;
        private Janus.Windows.EditControls.UIButton bt_sabt;
    }
}
