namespace CYVELIN
{
    partial class viewtot
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_sanadviewtot_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(viewtot));
            this.dg_sanadviewtot = new Janus.Windows.GridEX.GridEX();
            this.tb_mande = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label22 = new System.Windows.Forms.Label();
            this.ntb_bes = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ntb_bedeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_bed = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadviewtot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_sanadviewtot
            // 
            this.dg_sanadviewtot.AcceptsEscape = false;
            this.dg_sanadviewtot.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sanadviewtot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_sanadviewtot_DesignTimeLayout.LayoutString = resources.GetString("dg_sanadviewtot_DesignTimeLayout.LayoutString");
            this.dg_sanadviewtot.DesignTimeLayout = dg_sanadviewtot_DesignTimeLayout;
            this.dg_sanadviewtot.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_sanadviewtot.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewtot.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewtot.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_sanadviewtot.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewtot.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewtot.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_sanadviewtot.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadviewtot.FocusStyle = Janus.Windows.GridEX.FocusStyle.Cell;
            this.dg_sanadviewtot.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_sanadviewtot.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanadviewtot.GroupByBoxVisible = false;
            this.dg_sanadviewtot.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_sanadviewtot.Location = new System.Drawing.Point(0, 0);
            this.dg_sanadviewtot.Name = "dg_sanadviewtot";
            this.dg_sanadviewtot.RecordNavigator = true;
            this.dg_sanadviewtot.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewtot.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewtot.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_sanadviewtot.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadviewtot.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sanadviewtot.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleCells;
            this.dg_sanadviewtot.Size = new System.Drawing.Size(794, 413);
            this.dg_sanadviewtot.TabIndex = 0;
            this.dg_sanadviewtot.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_sanadviewtot.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanadviewtot.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanadviewtot_MouseClick);
            this.dg_sanadviewtot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanadviewtot_KeyDown);
            this.dg_sanadviewtot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sanad_KeyPress);
            this.dg_sanadviewtot.Click += new System.EventHandler(this.dg_sanadviewtot_Click);
            // 
            // tb_mande
            // 
            this.tb_mande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mande.BackColor = System.Drawing.Color.White;
            this.tb_mande.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_mande.ForeColor = System.Drawing.Color.Black;
            this.tb_mande.Location = new System.Drawing.Point(193, 9);
            this.tb_mande.Name = "tb_mande";
            this.tb_mande.ReadOnly = true;
            this.tb_mande.Size = new System.Drawing.Size(118, 22);
            this.tb_mande.TabIndex = 63;
            this.tb_mande.TabStop = false;
            this.tb_mande.Tag = "label22,ou";
            this.tb_mande.Text = "0";
            this.tb_mande.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_mande.Value = ((long)(0));
            this.tb_mande.ValueType = Janus.Windows.GridEX.NumericEditValueType.LongWhole;
            this.tb_mande.Leave += new System.EventHandler(this.tb_mande_Leave);
            this.tb_mande.Enter += new System.EventHandler(this.tb_mande_Enter);
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(314, 12);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(37, 14);
            this.label22.TabIndex = 64;
            this.label22.Text = "مانده:";
            // 
            // ntb_bes
            // 
            this.ntb_bes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bes.BackColor = System.Drawing.Color.White;
            this.ntb_bes.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_bes.ForeColor = System.Drawing.Color.Black;
            this.ntb_bes.Location = new System.Drawing.Point(348, 7);
            this.ntb_bes.Name = "ntb_bes";
            this.ntb_bes.ReadOnly = true;
            this.ntb_bes.Size = new System.Drawing.Size(123, 22);
            this.ntb_bes.TabIndex = 59;
            this.ntb_bes.TabStop = false;
            this.ntb_bes.Tag = "label16,ou";
            this.ntb_bes.Text = "0";
            this.ntb_bes.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bes.Value = ((long)(0));
            this.ntb_bes.ValueType = Janus.Windows.GridEX.NumericEditValueType.LongWhole;
            this.ntb_bes.Leave += new System.EventHandler(this.ntb_bes_Leave);
            this.ntb_bes.Enter += new System.EventHandler(this.ntb_bes_Enter);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(477, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 14);
            this.label16.TabIndex = 61;
            this.label16.Text = "جمع كل  بستانكار:";
            // 
            // ntb_bedeh
            // 
            this.ntb_bedeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bedeh.BackColor = System.Drawing.Color.White;
            this.ntb_bedeh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_bedeh.ForeColor = System.Drawing.Color.Black;
            this.ntb_bedeh.Location = new System.Drawing.Point(576, 9);
            this.ntb_bedeh.Name = "ntb_bedeh";
            this.ntb_bedeh.Size = new System.Drawing.Size(126, 22);
            this.ntb_bedeh.TabIndex = 60;
            this.ntb_bedeh.TabStop = false;
            this.ntb_bedeh.Tag = "ntb_bed,ou";
            this.ntb_bedeh.Text = "0";
            this.ntb_bedeh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bedeh.Value = ((long)(0));
            this.ntb_bedeh.ValueType = Janus.Windows.GridEX.NumericEditValueType.LongWhole;
            this.ntb_bedeh.Leave += new System.EventHandler(this.ntb_bedeh_Leave);
            this.ntb_bedeh.Enter += new System.EventHandler(this.ntb_bedeh_Enter);
            // 
            // ntb_bed
            // 
            this.ntb_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bed.AutoSize = true;
            this.ntb_bed.Location = new System.Drawing.Point(702, 12);
            this.ntb_bed.Name = "ntb_bed";
            this.ntb_bed.Size = new System.Drawing.Size(92, 14);
            this.ntb_bed.TabIndex = 62;
            this.ntb_bed.Text = "جمع كل  بدهكار:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tb_date);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ntb_bes);
            this.panel1.Controls.Add(this.tb_mande);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.ntb_bedeh);
            this.panel1.Controls.Add(this.ntb_bed);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Location = new System.Drawing.Point(0, 419);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(794, 34);
            this.panel1.TabIndex = 65;
            // 
            // tb_date
            // 
            this.tb_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date.BackColor = System.Drawing.Color.White;
            this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_date.Location = new System.Drawing.Point(3, 9);
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(102, 21);
            this.tb_date.TabIndex = 67;
            this.tb_date.Tag = "label1,ou";
            this.tb_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(110, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 66;
            this.label1.Text = "میانگین تاریخ :";
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(664, 459);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(63, 63);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel3.Controls.Add(this.label10);
            this.panel3.Location = new System.Drawing.Point(111, 475);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(535, 37);
            this.panel3.TabIndex = 67;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(74, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(420, 14);
            this.label10.TabIndex = 16;
            this.label10.Text = "جهت مشاهده محاسبات بعد از قرار گرفتن روی هر سطر کلید Enter  را فشار دهید";
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new System.Drawing.Point(727, 459);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(63, 63);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 1;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(3, 459);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 68;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // viewtot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 533);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dg_sanadviewtot);
            this.Name = "viewtot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "لیست انتخابی";
            this.Load += new System.EventHandler(this.viewtot_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.viewtot_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.viewtot_FormClosing);
            this.Resize += new System.EventHandler(this.viewtot_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewtot_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadviewtot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.GridEX.GridEX dg_sanadviewtot;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mande;
        private System.Windows.Forms.Label label22;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bes;
        private System.Windows.Forms.Label label16;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bedeh;
        private System.Windows.Forms.Label ntb_bed;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_date;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton btn_help;

    }
}
