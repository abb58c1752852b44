namespace CYVELIN
{
    partial class test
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
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tb_daybazpardakht = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.dat1 = new System.Windows.Forms.TextBox();
            this.dat2 = new System.Windows.Forms.TextBox();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.create_children = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // uiButton1
            // 
            this.uiButton1.ActiveFormatStyle.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.uiButton1.FlatBorderColor = System.Drawing.Color.Green;
            this.uiButton1.ImageHorizontalAlignment = ((Janus.Windows.EditControls.ImageHorizontalAlignment)(1));
            this.uiButton1.ImageVerticalAlignment = ((Janus.Windows.EditControls.ImageVerticalAlignment)(4));
            this.uiButton1.Location = new System.Drawing.Point(235, 357);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.TabIndex = 0;
            this.uiButton1.Text = "uiButton1";
            this.uiButton1.VisualStyle = ((Janus.Windows.UI.VisualStyle)(5));
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Location = new System.Drawing.Point(121, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(99, 22);
            this.textBox1.TabIndex = 1;
            // 
            // tb_daybazpardakht
            // 
            this.tb_daybazpardakht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_daybazpardakht.BackColor = System.Drawing.Color.White;
            this.tb_daybazpardakht.BorderStyle = ((Janus.Windows.GridEX.BorderStyle)(1));
            this.tb_daybazpardakht.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_daybazpardakht.ForeColor = System.Drawing.Color.Black;
            this.tb_daybazpardakht.Location = new System.Drawing.Point(298, 40);
            this.tb_daybazpardakht.MaxLength = 6;
            this.tb_daybazpardakht.Name = "tb_daybazpardakht";
            this.tb_daybazpardakht.Size = new System.Drawing.Size(131, 23);
            this.tb_daybazpardakht.TabIndex = 18;
            this.tb_daybazpardakht.Tag = "label23,ou";
            this.tb_daybazpardakht.Text = "0";
            this.tb_daybazpardakht.TextAlignment = ((Janus.Windows.GridEX.TextAlignment)(2));
            this.tb_daybazpardakht.Value = ((long)(0));
            this.tb_daybazpardakht.ValueType = ((Janus.Windows.GridEX.NumericEditValueType)(11));
            this.tb_daybazpardakht.TextChanged += new System.EventHandler(this.tb_daybazpardakht_TextChanged);
            this.tb_daybazpardakht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_daybazpardakht_KeyDown);
            // 
            // dat1
            // 
            this.dat1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dat1.Location = new System.Drawing.Point(76, 69);
            this.dat1.Name = "dat1";
            this.dat1.Size = new System.Drawing.Size(144, 22);
            this.dat1.TabIndex = 19;
            // 
            // dat2
            // 
            this.dat2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dat2.Location = new System.Drawing.Point(76, 97);
            this.dat2.Name = "dat2";
            this.dat2.Size = new System.Drawing.Size(144, 22);
            this.dat2.TabIndex = 20;
            // 
            // uiButton2
            // 
            this.uiButton2.ActiveFormatStyle.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.uiButton2.FlatBorderColor = System.Drawing.Color.Green;
            this.uiButton2.ImageHorizontalAlignment = ((Janus.Windows.EditControls.ImageHorizontalAlignment)(1));
            this.uiButton2.ImageVerticalAlignment = ((Janus.Windows.EditControls.ImageVerticalAlignment)(4));
            this.uiButton2.Location = new System.Drawing.Point(390, 172);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.TabIndex = 21;
            this.uiButton2.Text = "uiButton2";
            this.uiButton2.VisualStyle = ((Janus.Windows.UI.VisualStyle)(5));
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // create_children
            // 
            this.create_children.ActiveFormatStyle.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.create_children.FlatBorderColor = System.Drawing.Color.Green;
            this.create_children.ImageHorizontalAlignment = ((Janus.Windows.EditControls.ImageHorizontalAlignment)(1));
            this.create_children.ImageVerticalAlignment = ((Janus.Windows.EditControls.ImageVerticalAlignment)(4));
            this.create_children.Location = new System.Drawing.Point(121, 184);
            this.create_children.Name = "create_children";
            this.create_children.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.create_children.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.create_children.Size = new System.Drawing.Size(174, 60);
            this.create_children.TabIndex = 22;
            this.create_children.Text = "create_children";
            this.create_children.VisualStyle = ((Janus.Windows.UI.VisualStyle)(5));
            this.create_children.Click += new System.EventHandler(this.create_children_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.ActiveFormatStyle.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.uiButton3.FlatBorderColor = System.Drawing.Color.Green;
            this.uiButton3.ImageHorizontalAlignment = ((Janus.Windows.EditControls.ImageHorizontalAlignment)(1));
            this.uiButton3.ImageVerticalAlignment = ((Janus.Windows.EditControls.ImageVerticalAlignment)(4));
            this.uiButton3.Location = new System.Drawing.Point(100, 250);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.Size = new System.Drawing.Size(174, 60);
            this.uiButton3.TabIndex = 23;
            this.uiButton3.Text = "create_parent";
            this.uiButton3.VisualStyle = ((Janus.Windows.UI.VisualStyle)(5));
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiButton4
            // 
            this.uiButton4.ActiveFormatStyle.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.uiButton4.FlatBorderColor = System.Drawing.Color.Green;
            this.uiButton4.ImageHorizontalAlignment = ((Janus.Windows.EditControls.ImageHorizontalAlignment)(1));
            this.uiButton4.ImageVerticalAlignment = ((Janus.Windows.EditControls.ImageVerticalAlignment)(4));
            this.uiButton4.Location = new System.Drawing.Point(390, 287);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton4.Size = new System.Drawing.Size(60, 60);
            this.uiButton4.TabIndex = 24;
            this.uiButton4.Text = "uiButton4";
            this.uiButton4.VisualStyle = ((Janus.Windows.UI.VisualStyle)(5));
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 475);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.create_children);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.dat2);
            this.Controls.Add(this.dat1);
            this.Controls.Add(this.tb_daybazpardakht);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.uiButton1);
            this.Name = "test";
            this.Text = "test";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.test_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.TextBox textBox1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_daybazpardakht;
        private System.Windows.Forms.TextBox dat1;
        private System.Windows.Forms.TextBox dat2;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton create_children;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton4;
    }
}
