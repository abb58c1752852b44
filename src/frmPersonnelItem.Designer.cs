namespace CYVELIN
{
    partial class frmPersonnelItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_PerName = new System.Windows.Forms.ComboBox();
            this.rb_hoghoghi = new Janus.Windows.EditControls.UIRadioButton();
            this.rb_kosorat = new Janus.Windows.EditControls.UIRadioButton();
            this.grid_items = new Janus.Windows.GridEX.GridEX();
            this.btn_sabt = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_items)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(530, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام پرسنل:";
            // 
            // cmb_PerName
            // 
            this.cmb_PerName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_PerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_PerName.Location = new System.Drawing.Point(300, 12);
            this.cmb_PerName.Name = "cmb_PerName";
            this.cmb_PerName.Size = new System.Drawing.Size(225, 22);
            this.cmb_PerName.TabIndex = 1;
            this.cmb_PerName.SelectionChangeCommitted += new System.EventHandler(this.cmb_PerName_SelectionChangeCommitted);
            // 
            // rb_hoghoghi
            // 
            this.rb_hoghoghi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_hoghoghi.Checked = true;
            this.rb_hoghoghi.Location = new System.Drawing.Point(170, 12);
            this.rb_hoghoghi.Name = "rb_hoghoghi";
            this.rb_hoghoghi.Size = new System.Drawing.Size(120, 23);
            this.rb_hoghoghi.TabIndex = 2;
            this.rb_hoghoghi.TabStop = true;
            this.rb_hoghoghi.Text = "آیتم های حقوقی";
            this.rb_hoghoghi.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_kosorat
            // 
            this.rb_kosorat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_kosorat.Location = new System.Drawing.Point(30, 12);
            this.rb_kosorat.Name = "rb_kosorat";
            this.rb_kosorat.Size = new System.Drawing.Size(130, 23);
            this.rb_kosorat.TabIndex = 3;
            this.rb_kosorat.Text = "آیتم های کسورات";
            this.rb_kosorat.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // grid_items
            // 
            this.grid_items.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_items.GroupByBoxVisible = false;
            this.grid_items.Location = new System.Drawing.Point(12, 45);
            this.grid_items.Name = "grid_items";
            this.grid_items.Size = new System.Drawing.Size(598, 340);
            this.grid_items.TabIndex = 4;
            this.grid_items.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_items.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_items_MouseClick);
            // 
            // btn_sabt
            // 
            this.btn_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt.Location = new System.Drawing.Point(484, 391);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.ShowFocusRectangle = false;
            this.btn_sabt.Size = new System.Drawing.Size(60, 60);
            this.btn_sabt.TabIndex = 5;
            this.btn_sabt.Tag = "sn";
            this.btn_sabt.Text = "ثبت";
            this.btn_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabt.Click += new System.EventHandler(this.btn_sabt_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.Location = new System.Drawing.Point(550, 391);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.ShowFocusRectangle = false;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.TabIndex = 6;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // frmPersonnelItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 463);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_sabt);
            this.Controls.Add(this.grid_items);
            this.Controls.Add(this.rb_kosorat);
            this.Controls.Add(this.rb_hoghoghi);
            this.Controls.Add(this.cmb_PerName);
            this.Controls.Add(this.label1);
            this.Name = "frmPersonnelItem";
            this.Text = "مقداردهی آیتم برای هر کارگر";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPersonnelItem_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPersonnelItem_FormClosed);
            this.Load += new System.EventHandler(this.frmPersonnelItem_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPersonnelItem_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_items)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_PerName;
        private Janus.Windows.EditControls.UIRadioButton rb_hoghoghi;
        private Janus.Windows.EditControls.UIRadioButton rb_kosorat;
        private Janus.Windows.GridEX.GridEX grid_items;
        private Janus.Windows.EditControls.UIButton btn_sabt;
        private Janus.Windows.EditControls.UIButton btn_exit;
    }
}
