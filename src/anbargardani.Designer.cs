namespace CYVELIN
{
    partial class anbargardani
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dg_listanbargardani = new Janus.Windows.GridEX.GridEX();
            this.dg_anbargardani_numb = new Janus.Windows.GridEX.GridEX();
            this.mcb_anbar = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chbx_mojoodi = new System.Windows.Forms.CheckBox();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.tb_search_numb = new System.Windows.Forms.TextBox();
            this.tb_chksabt = new System.Windows.Forms.TextBox();
            this.tb_idanbarg_edit = new System.Windows.Forms.TextBox();
            this.bt_anbar = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_del = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.timer_barcod = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listanbargardani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbargardani_numb)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_listanbargardani
            // 
            this.dg_listanbargardani.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listanbargardani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.dg_listanbargardani.AutomaticSort = false;
            this.dg_listanbargardani.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_listanbargardani.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listanbargardani.GroupByBoxVisible = false;
            this.dg_listanbargardani.Location = new System.Drawing.Point(470, 70);
            this.dg_listanbargardani.Name = "dg_listanbargardani";
            this.dg_listanbargardani.RecordNavigator = true;
            this.dg_listanbargardani.Size = new System.Drawing.Size(500, 460);
            this.dg_listanbargardani.TabIndex = 1;
            this.dg_listanbargardani.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listanbargardani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listanbargardani_KeyDown);
            this.dg_listanbargardani.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_listanbargardani_KeyPress);
            this.dg_listanbargardani.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listanbargardani_MouseClick);
            this.dg_listanbargardani.Enter += new System.EventHandler(this.dg_listanbargardani_Enter);
            this.dg_listanbargardani.Leave += new System.EventHandler(this.dg_listanbargardani_Leave);
            // 
            // dg_anbargardani_numb
            // 
            this.dg_anbargardani_numb.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_anbargardani_numb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.dg_anbargardani_numb.AutomaticSort = false;
            this.dg_anbargardani_numb.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_anbargardani_numb.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_anbargardani_numb.GroupByBoxVisible = false;
            this.dg_anbargardani_numb.Location = new System.Drawing.Point(10, 70);
            this.dg_anbargardani_numb.Name = "dg_anbargardani_numb";
            this.dg_anbargardani_numb.RecordNavigator = true;
            this.dg_anbargardani_numb.Size = new System.Drawing.Size(450, 460);
            this.dg_anbargardani_numb.TabIndex = 2;
            this.dg_anbargardani_numb.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_anbargardani_numb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_anbargardani_numb_KeyDown);
            this.dg_anbargardani_numb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_anbargardani_numb_KeyPress);
            this.dg_anbargardani_numb.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_anbargardani_numb_MouseClick);
            this.dg_anbargardani_numb.Enter += new System.EventHandler(this.dg_anbargardani_numb_Enter);
            this.dg_anbargardani_numb.Leave += new System.EventHandler(this.dg_anbargardani_numb_Leave);
            // 
            // mcb_anbar
            // 
            this.mcb_anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mcb_anbar.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.mcb_anbar.Location = new System.Drawing.Point(700, 12);
            this.mcb_anbar.Name = "mcb_anbar";
            this.mcb_anbar.Size = new System.Drawing.Size(200, 24);
            this.mcb_anbar.TabIndex = 0;
            this.mcb_anbar.SelectedIndexChanged += new System.EventHandler(this.mcb_anbar_SelectedIndexChanged);
            this.mcb_anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_anbar_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(910, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 14);
            this.label1.Text = "انبار:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(860, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 14);
            this.label2.Text = "کالاهای انبار";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(340, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 14);
            this.label3.Text = "کالاهای شمارش شده";
            // 
            // chbx_mojoodi
            // 
            this.chbx_mojoodi.AutoSize = true;
            this.chbx_mojoodi.Location = new System.Drawing.Point(520, 14);
            this.chbx_mojoodi.Name = "chbx_mojoodi";
            this.chbx_mojoodi.Size = new System.Drawing.Size(160, 18);
            this.chbx_mojoodi.TabIndex = 3;
            this.chbx_mojoodi.Text = "فقط کالاهای دارای موجودی";
            this.chbx_mojoodi.CheckedChanged += new System.EventHandler(this.chbx_mojoodi_CheckedChanged);
            // 
            // tb_search
            // 
            this.tb_search.Location = new System.Drawing.Point(10, 12);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(20, 21);
            this.tb_search.TabStop = false;
            this.tb_search.Text = "%%";
            this.tb_search.Visible = false;
            // 
            // tb_search_numb
            // 
            this.tb_search_numb.Location = new System.Drawing.Point(40, 12);
            this.tb_search_numb.Name = "tb_search_numb";
            this.tb_search_numb.Size = new System.Drawing.Size(20, 21);
            this.tb_search_numb.TabStop = false;
            this.tb_search_numb.Text = "%%";
            this.tb_search_numb.Visible = false;
            // 
            // tb_chksabt
            // 
            this.tb_chksabt.Location = new System.Drawing.Point(70, 12);
            this.tb_chksabt.Name = "tb_chksabt";
            this.tb_chksabt.Size = new System.Drawing.Size(20, 21);
            this.tb_chksabt.TabStop = false;
            this.tb_chksabt.Text = "0";
            this.tb_chksabt.Visible = false;
            // 
            // tb_idanbarg_edit
            // 
            this.tb_idanbarg_edit.Location = new System.Drawing.Point(100, 12);
            this.tb_idanbarg_edit.Name = "tb_idanbarg_edit";
            this.tb_idanbarg_edit.Size = new System.Drawing.Size(20, 21);
            this.tb_idanbarg_edit.TabStop = false;
            this.tb_idanbarg_edit.Text = "0";
            this.tb_idanbarg_edit.Visible = false;
            // 
            // bt_anbar
            // 
            this.bt_anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.bt_anbar.Location = new System.Drawing.Point(900, 540);
            this.bt_anbar.Name = "bt_anbar";
            this.bt_anbar.Size = new System.Drawing.Size(60, 60);
            this.bt_anbar.Tag = "ac";
            this.bt_anbar.Text = "انتخاب انبارها";
            this.bt_anbar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_anbar.Click += new System.EventHandler(this.bt_anbar_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.bt_sabt.Location = new System.Drawing.Point(834, 540);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.Tag = "ac";
            this.bt_sabt.Text = "ثبت نهایی";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.bt_del.Location = new System.Drawing.Point(768, 540);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(60, 60);
            this.bt_del.Tag = "ca";
            this.bt_del.Text = "حذف انبارگردانی";
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btn_send.Location = new System.Drawing.Point(636, 540);
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.Tag = "ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.bt_exit.Location = new System.Drawing.Point(10, 540);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // timer_barcod
            // 
            this.timer_barcod.Interval = 300;
            this.timer_barcod.Tick += new System.EventHandler(this.timer_barcod_Tick);
            // 
            // anbargardani
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 610);
            this.Controls.Add(this.dg_listanbargardani);
            this.Controls.Add(this.dg_anbargardani_numb);
            this.Controls.Add(this.mcb_anbar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chbx_mojoodi);
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.tb_search_numb);
            this.Controls.Add(this.tb_chksabt);
            this.Controls.Add(this.tb_idanbarg_edit);
            this.Controls.Add(this.bt_anbar);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_exit);
            this.KeyPreview = true;
            this.Name = "anbargardani";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "انبار گردانی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.anbargardani_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.anbargardani_FormClosed);
            this.Load += new System.EventHandler(this.anbargardani_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.anbargardani_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listanbargardani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbargardani_numb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public Janus.Windows.GridEX.GridEX dg_listanbargardani;
        public Janus.Windows.GridEX.GridEX dg_anbargardani_numb;
        public System.Windows.Forms.ComboBox mcb_anbar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.CheckBox chbx_mojoodi;
        public System.Windows.Forms.TextBox tb_search;
        public System.Windows.Forms.TextBox tb_search_numb;
        public System.Windows.Forms.TextBox tb_chksabt;
        public System.Windows.Forms.TextBox tb_idanbarg_edit;
        private Janus.Windows.EditControls.UIButton bt_anbar;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_del;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.Timer timer_barcod;
    }
}
