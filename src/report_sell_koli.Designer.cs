namespace CYVELIN
{
    partial class report_sell_koli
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
            Janus.Windows.GridEX.GridEXLayout grid_sell_koli_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_sell_koli));
            this.grid_sell_koli = new Janus.Windows.GridEX.GridEX();
            this.Send_to_exell = new Janus.Windows.EditControls.UIButton();
            this.Exit = new Janus.Windows.EditControls.UIButton();
            this.Prn_List = new Janus.Windows.EditControls.UIButton();
            this.Prn = new Janus.Windows.EditControls.UIButton();
            this.chart_show = new Janus.Windows.EditControls.UIButton();
            this.Date_To = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Date_From = new Janus.Windows.GridEX.EditControls.EditBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_sell_koli)).BeginInit();
            this.ResumeLayout();
            // 
            // grid_sell_koli
            // 
            this.grid_sell_koli.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_sell_koli.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            grid_sell_koli_DesignTimeLayout.LayoutString = resources.GetString("grid_sell_koli_DesignTimeLayout.LayoutString");
            this.grid_sell_koli.DesignTimeLayout = grid_sell_koli_DesignTimeLayout;
            this.grid_sell_koli.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.grid_sell_koli.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_sell_koli.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_sell_koli.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_sell_koli.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grid_sell_koli.FrozenColumns = 2;
            this.grid_sell_koli.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_sell_koli.GroupByBoxVisible = false;
            this.grid_sell_koli.Location = new System.Drawing.Point(12, 39);
            this.grid_sell_koli.Name = "grid_sell_koli";
            this.grid_sell_koli.RecordNavigator = true;
            this.grid_sell_koli.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_sell_koli.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_sell_koli.Size = new System.Drawing.Size(768, 494);
            this.grid_sell_koli.TabIndex = 2;
            this.grid_sell_koli.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.grid_sell_koli.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grid_sell_koli.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.grid_sell_koli.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_sell_koli.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_sell_koli_MouseClick);
            this.grid_sell_koli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_sell_koli_KeyDown);
            // 
            // Send_to_exell
            // 
            this.Send_to_exell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Send_to_exell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Send_to_exell.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Send_to_exell.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Send_to_exell.Location = new System.Drawing.Point(588, 543);
            this.Send_to_exell.Name = "Send_to_exell";
            this.Send_to_exell.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Send_to_exell.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Send_to_exell.Size = new System.Drawing.Size(60, 60);
            this.Send_to_exell.TabIndex = 5;
            this.Send_to_exell.Tag = "sn.ex";
            this.Send_to_exell.Text = "اكسل";
            this.Send_to_exell.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Send_to_exell.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Send_to_exell_PreviewKeyDown);
            this.Send_to_exell.Click += new System.EventHandler(this.Send_to_exell_Click);
            // 
            // Exit
            // 
            this.Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Exit.Location = new System.Drawing.Point(454, 543);
            this.Exit.Name = "Exit";
            this.Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Exit.Size = new System.Drawing.Size(60, 60);
            this.Exit.TabIndex = 7;
            this.Exit.Tag = "ex";
            this.Exit.Text = "خروج";
            this.Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Exit_PreviewKeyDown);
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // Prn_List
            // 
            this.Prn_List.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn_List.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Prn_List.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn_List.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Prn_List.Location = new System.Drawing.Point(648, 543);
            this.Prn_List.Name = "Prn_List";
            this.Prn_List.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn_List.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn_List.Size = new System.Drawing.Size(72, 60);
            this.Prn_List.TabIndex = 4;
            this.Prn_List.Tag = "pr.li";
            this.Prn_List.Text = "چاپ ليست";
            this.Prn_List.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn_List.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_List_PreviewKeyDown);
            this.Prn_List.Click += new System.EventHandler(this.Prn_List_Click);
            // 
            // Prn
            // 
            this.Prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Prn.Location = new System.Drawing.Point(720, 543);
            this.Prn.Name = "Prn";
            this.Prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn.Size = new System.Drawing.Size(60, 60);
            this.Prn.TabIndex = 3;
            this.Prn.Tag = "pr";
            this.Prn.Text = "چاپ";
            this.Prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_PreviewKeyDown);
            this.Prn.Click += new System.EventHandler(this.Prn_Click);
            // 
            // chart_show
            // 
            this.chart_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chart_show.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chart_show.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.chart_show.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.chart_show.Location = new System.Drawing.Point(514, 543);
            this.chart_show.Name = "chart_show";
            this.chart_show.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.chart_show.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.chart_show.Size = new System.Drawing.Size(74, 60);
            this.chart_show.TabIndex = 6;
            this.chart_show.Tag = "sh";
            this.chart_show.Text = "نمايش نمودار";
            this.chart_show.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chart_show.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.chart_show_PreviewKeyDown);
            this.chart_show.Click += new System.EventHandler(this.chart_show_Click);
            // 
            // Date_To
            // 
            this.Date_To.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_To.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Date_To.Location = new System.Drawing.Point(399, 12);
            this.Date_To.MaxLength = 10;
            this.Date_To.Name = "Date_To";
            this.Date_To.Size = new System.Drawing.Size(117, 21);
            this.Date_To.TabIndex = 1;
            this.Date_To.Tag = "label2,se";
            this.Date_To.Leave += new System.EventHandler(this.Date_To_Leave);
            this.Date_To.Enter += new System.EventHandler(this.Date_To_Enter);
            this.Date_To.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_To_KeyDown);
            // 
            // Date_From
            // 
            this.Date_From.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_From.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Date_From.Location = new System.Drawing.Point(615, 11);
            this.Date_From.MaxLength = 10;
            this.Date_From.Name = "Date_From";
            this.Date_From.Size = new System.Drawing.Size(113, 21);
            this.Date_From.TabIndex = 0;
            this.Date_From.Tag = "label1,se";
            this.Date_From.Leave += new System.EventHandler(this.Date_From_Leave);
            this.Date_From.Enter += new System.EventHandler(this.Date_From_Enter);
            this.Date_From.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_From_KeyDown);
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox2.Location = new System.Drawing.Point(8, 7);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(12, 21);
            this.textBox2.TabIndex = 33;
            this.textBox2.Visible = false;
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Location = new System.Drawing.Point(26, 7);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(11, 21);
            this.textBox1.TabIndex = 32;
            this.textBox1.Visible = false;
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(519, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "تا تاريخ:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(732, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "از تاريخ:";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(12, 543);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // report_sell_koli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 610);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.Date_To);
            this.Controls.Add(this.Date_From);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chart_show);
            this.Controls.Add(this.Send_to_exell);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.Prn_List);
            this.Controls.Add(this.Prn);
            this.Controls.Add(this.grid_sell_koli);
            this.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "report_sell_koli";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش كلي فروشنده ها";
            this.Load += new System.EventHandler(this.report_sell_koli_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_sell_koli_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_sell_koli_FormClosing);
            this.Resize += new System.EventHandler(this.report_sell_koli_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_sell_koli_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_sell_koli)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.GridEX.GridEX grid_sell_koli;
        private Janus.Windows.EditControls.UIButton Send_to_exell;
        private Janus.Windows.EditControls.UIButton Exit;
        private Janus.Windows.EditControls.UIButton Prn_List;
        private Janus.Windows.EditControls.UIButton Prn;
        private Janus.Windows.EditControls.UIButton chart_show;
        private Janus.Windows.GridEX.EditControls.EditBox Date_To;
        private Janus.Windows.GridEX.EditControls.EditBox Date_From;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
