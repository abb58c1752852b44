namespace CYVELIN
{
    partial class new_output
    {
        System.Windows.Forms.GroupBox gbx_sbtoutput;
        public System.Windows.Forms.TextBox tb_OutputDate;
        System.Windows.Forms.Label lb_datedr_sefarsh;
        System.Windows.Forms.TextBox tb_outputnam;
        System.Windows.Forms.Label lb_outputnam;
        Janus.Windows.EditControls.UIComboBox cmb_driver;
        System.Windows.Forms.Label lb_driver;
        System.Windows.Forms.Label lb_des;
        System.Windows.Forms.TextBox tb_description;
        Janus.Windows.EditControls.UIButton btn_sbtoutput;
        Janus.Windows.EditControls.UIComboBox cmb_forushande;
        System.Windows.Forms.Label lb_forushande;
        Janus.Windows.EditControls.UIButton uiButton1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.gbx_sbtoutput = new System.Windows.Forms.GroupBox();
            this.tb_OutputDate = new System.Windows.Forms.TextBox();
            this.lb_datedr_sefarsh = new System.Windows.Forms.Label();
            this.tb_outputnam = new System.Windows.Forms.TextBox();
            this.lb_outputnam = new System.Windows.Forms.Label();
            this.cmb_driver = new Janus.Windows.EditControls.UIComboBox();
            this.lb_driver = new System.Windows.Forms.Label();
            this.lb_des = new System.Windows.Forms.Label();
            this.tb_description = new System.Windows.Forms.TextBox();
            this.cmb_forushande = new Janus.Windows.EditControls.UIComboBox();
            this.lb_forushande = new System.Windows.Forms.Label();
            this.btn_sbtoutput = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.gbx_sbtoutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_sbtoutput
            // 
            this.gbx_sbtoutput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_sbtoutput.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbx_sbtoutput.Controls.Add(this.tb_OutputDate);
            this.gbx_sbtoutput.Controls.Add(this.lb_datedr_sefarsh);
            this.gbx_sbtoutput.Controls.Add(this.tb_outputnam);
            this.gbx_sbtoutput.Controls.Add(this.lb_outputnam);
            this.gbx_sbtoutput.Controls.Add(this.cmb_driver);
            this.gbx_sbtoutput.Controls.Add(this.lb_driver);
            this.gbx_sbtoutput.Controls.Add(this.lb_des);
            this.gbx_sbtoutput.Controls.Add(this.tb_description);
            this.gbx_sbtoutput.Controls.Add(this.cmb_forushande);
            this.gbx_sbtoutput.Controls.Add(this.lb_forushande);
            this.gbx_sbtoutput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.gbx_sbtoutput.Location = new System.Drawing.Point(12, 12);
            this.gbx_sbtoutput.Name = "gbx_sbtoutput";
            this.gbx_sbtoutput.Size = new System.Drawing.Size(386, 211);
            this.gbx_sbtoutput.TabIndex = 0;
            this.gbx_sbtoutput.TabStop = false;
            this.gbx_sbtoutput.Text = "ثبت خروجي جديد";
            // 
            // tb_OutputDate
            // 
            this.tb_OutputDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_OutputDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_OutputDate.Location = new System.Drawing.Point(22, 69);
            this.tb_OutputDate.Name = "tb_OutputDate";
            this.tb_OutputDate.Size = new System.Drawing.Size(255, 22);
            this.tb_OutputDate.TabIndex = 1;
            this.tb_OutputDate.Enter += new System.EventHandler(this.tb_OutputDate_Enter);
            this.tb_OutputDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_OutputDate_KeyDown);
            this.tb_OutputDate.Leave += new System.EventHandler(this.tb_OutputDate_Leave);
            // 
            // lb_datedr_sefarsh
            // 
            this.lb_datedr_sefarsh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_datedr_sefarsh.AutoSize = true;
            this.lb_datedr_sefarsh.BackColor = System.Drawing.Color.Transparent;
            this.lb_datedr_sefarsh.ForeColor = System.Drawing.Color.Blue;
            this.lb_datedr_sefarsh.Location = new System.Drawing.Point(297, 75);
            this.lb_datedr_sefarsh.Name = "lb_datedr_sefarsh";
            this.lb_datedr_sefarsh.Size = new System.Drawing.Size(75, 14);
            this.lb_datedr_sefarsh.TabIndex = 11;
            this.lb_datedr_sefarsh.Text = "تاريخ خروجی ";
            // 
            // tb_outputnam
            // 
            this.tb_outputnam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_outputnam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_outputnam.Location = new System.Drawing.Point(22, 39);
            this.tb_outputnam.Name = "tb_outputnam";
            this.tb_outputnam.Size = new System.Drawing.Size(255, 22);
            this.tb_outputnam.TabIndex = 0;
            this.tb_outputnam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnam_KeyDown);
            this.tb_outputnam.Leave += new System.EventHandler(this.tb_outputnam_Leave);
            // 
            // lb_outputnam
            // 
            this.lb_outputnam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_outputnam.AutoSize = true;
            this.lb_outputnam.ForeColor = System.Drawing.Color.Blue;
            this.lb_outputnam.Location = new System.Drawing.Point(296, 46);
            this.lb_outputnam.Name = "lb_outputnam";
            this.lb_outputnam.Size = new System.Drawing.Size(76, 14);
            this.lb_outputnam.TabIndex = 9;
            this.lb_outputnam.Text = "عنوان خروجي";
            // 
            // cmb_driver
            // 
            this.cmb_driver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_driver.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.cmb_driver.Location = new System.Drawing.Point(22, 99);
            this.cmb_driver.Name = "cmb_driver";
            this.cmb_driver.Size = new System.Drawing.Size(255, 22);
            this.cmb_driver.TabIndex = 2;
            this.cmb_driver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_driver_KeyDown);
            // 
            // lb_driver
            // 
            this.lb_driver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_driver.AutoSize = true;
            this.lb_driver.ForeColor = System.Drawing.Color.Blue;
            this.lb_driver.Location = new System.Drawing.Point(310, 104);
            this.lb_driver.Name = "lb_driver";
            this.lb_driver.Size = new System.Drawing.Size(62, 14);
            this.lb_driver.TabIndex = 7;
            this.lb_driver.Text = "سطح پنجم";
            // 
            // lb_des
            // 
            this.lb_des.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_des.AutoSize = true;
            this.lb_des.ForeColor = System.Drawing.Color.Blue;
            this.lb_des.Location = new System.Drawing.Point(322, 162);
            this.lb_des.Name = "lb_des";
            this.lb_des.Size = new System.Drawing.Size(50, 14);
            this.lb_des.TabIndex = 1;
            this.lb_des.Text = "توضيحات";
            // 
            // tb_description
            // 
            this.tb_description.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_description.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_description.Location = new System.Drawing.Point(22, 159);
            this.tb_description.Multiline = true;
            this.tb_description.Name = "tb_description";
            this.tb_description.Size = new System.Drawing.Size(255, 21);
            this.tb_description.TabIndex = 5;
            this.tb_description.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_description_KeyDown);
            // 
            // cmb_forushande
            // 
            this.cmb_forushande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_forushande.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.cmb_forushande.Location = new System.Drawing.Point(22, 129);
            this.cmb_forushande.Name = "cmb_forushande";
            this.cmb_forushande.Size = new System.Drawing.Size(255, 22);
            this.cmb_forushande.TabIndex = 3;
            this.cmb_forushande.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_forushande_KeyDown);
            // 
            // lb_forushande
            // 
            this.lb_forushande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_forushande.AutoSize = true;
            this.lb_forushande.ForeColor = System.Drawing.Color.Blue;
            this.lb_forushande.Location = new System.Drawing.Point(300, 133);
            this.lb_forushande.Name = "lb_forushande";
            this.lb_forushande.Size = new System.Drawing.Size(72, 14);
            this.lb_forushande.TabIndex = 1;
            this.lb_forushande.Text = "سطح ششم";
            // 
            // btn_sbtoutput
            // 
            this.btn_sbtoutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sbtoutput.Location = new System.Drawing.Point(323, 229);
            this.btn_sbtoutput.Name = "btn_sbtoutput";
            this.btn_sbtoutput.Size = new System.Drawing.Size(75, 60);
            this.btn_sbtoutput.TabIndex = 0;
            this.btn_sbtoutput.Tag = "sa";
            this.btn_sbtoutput.Text = "ثبت خروجي";
            this.btn_sbtoutput.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_sbtoutput.Click += new System.EventHandler(this.btn_sbtoutput_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(263, 229);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.TabIndex = 1;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // new_output
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 304);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.gbx_sbtoutput);
            this.Controls.Add(this.btn_sbtoutput);
            this.Name = "new_output";
            this.Text = "خروجی جدید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.new_output_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.new_output_FormClosed);
            this.Load += new System.EventHandler(this.new_output_Load);
            this.Resize += new System.EventHandler(this.new_output_Resize);
            this.gbx_sbtoutput.ResumeLayout(false);
            this.gbx_sbtoutput.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
