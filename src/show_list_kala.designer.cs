namespace CYVELIN
{
    partial class show_list_kala
    {

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_show_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.show_list_kala));
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.tb_pric = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tb_matn = new Janus.Windows.GridEX.EditControls.EditBox();
            this.dg_show_kala = new Janus.Windows.GridEX.GridEX();
            this.tb_pric_kol = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_box = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_nam = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_kala)).BeginInit();
            this.SuspendLayout();
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.Location = new System.Drawing.Point(62, 333);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Size = new System.Drawing.Size(64, 60);
            this.uiButton4.TabIndex = 8;
            this.uiButton4.Text = "ثبت";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // tb_pric
            // 
            this.tb_pric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_pric.Location = new System.Drawing.Point(31, 298);
            this.tb_pric.Name = "tb_pric";
            this.tb_pric.Size = new System.Drawing.Size(119, 22);
            this.tb_pric.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 278);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "قیمت خرید جزء:";
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Location = new System.Drawing.Point(497, 399);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(60, 60);
            this.uiButton3.TabIndex = 5;
            this.uiButton3.Tag = "ca";
            this.uiButton3.Text = "انصراف";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(557, 399);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.TabIndex = 4;
            this.uiButton2.Tag = "sn.ex";
            this.uiButton2.Text = "اکسل";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(617, 399);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Text = "ادامه";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tb_matn
            // 
            this.tb_matn.Dock = System.Windows.Forms.DockStyle.Top;
            this.tb_matn.Location = new System.Drawing.Point(0, 0);
            this.tb_matn.Name = "tb_matn";
            this.tb_matn.Size = new System.Drawing.Size(678, 22);
            this.tb_matn.TabIndex = 2;
            // 
            // dg_show_kala
            // 
            dg_show_kala_DesignTimeLayout.LayoutString = resources.GetString("dg_show_kala_DesignTimeLayout.LayoutString");
            this.dg_show_kala.DesignTimeLayout = dg_show_kala_DesignTimeLayout;
            this.dg_show_kala.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_show_kala.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatting;
            this.dg_show_kala.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_kala.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_show_kala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_kala.GroupByBoxVisible = false;
            this.dg_show_kala.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_kala.Location = new System.Drawing.Point(173, 23);
            this.dg_show_kala.Name = "dg_show_kala";
            this.dg_show_kala.Size = new System.Drawing.Size(505, 370);
            this.dg_show_kala.TabIndex = 1;
            this.dg_show_kala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_show_kala.SelectionChanged += new System.EventHandler(this.dg_show_kala_SelectionChanged);
            this.dg_show_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_show_kala_KeyDown);
            // 
            // tb_pric_kol
            // 
            this.tb_pric_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_pric_kol.Location = new System.Drawing.Point(31, 177);
            this.tb_pric_kol.Name = "tb_pric_kol";
            this.tb_pric_kol.Size = new System.Drawing.Size(119, 22);
            this.tb_pric_kol.TabIndex = 10;
            this.tb_pric_kol.TextChanged += new System.EventHandler(this.tb_pric_kol_TextChanged);
            this.tb_pric_kol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_pric_kol_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(62, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 14);
            this.label2.TabIndex = 9;
            this.label2.Text = "قیمت کل:";
            // 
            // tb_box
            // 
            this.tb_box.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_box.Enabled = false;
            this.tb_box.Location = new System.Drawing.Point(31, 233);
            this.tb_box.Name = "tb_box";
            this.tb_box.Size = new System.Drawing.Size(119, 22);
            this.tb_box.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(52, 208);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "تعداد در واحد:";
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.ForeColor = System.Drawing.Color.Green;
            this.tb_nam.Location = new System.Drawing.Point(31, 114);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.Size = new System.Drawing.Size(119, 22);
            this.tb_nam.TabIndex = 13;
            this.tb_nam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // show_list_kala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 462);
            this.Controls.Add(this.tb_nam);
            this.Controls.Add(this.tb_box);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_pric_kol);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.tb_pric);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.tb_matn);
            this.Controls.Add(this.dg_show_kala);
            this.Name = "show_list_kala";
            this.Text = "لیست کالا";
            this.Load += new System.EventHandler(this.show_list_kala_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_kala)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        

        #endregion

    }
}
