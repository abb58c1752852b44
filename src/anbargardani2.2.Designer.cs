namespace CYVELIN
{
    partial class anbargardani2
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
            Janus.Windows.GridEX.GridEXLayout dg_anbarg_online_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(anbargardani2));
            this.dg_anbarg_online = new Janus.Windows.GridEX.GridEX();
            this.bt_del = new System.Windows.Forms.Button();
            this.bt_sabt = new System.Windows.Forms.Button();
            this.bt_exit = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbarg_online)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_anbarg_online
            // 
            this.dg_anbarg_online.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_anbarg_online.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_anbarg_online_DesignTimeLayout.LayoutString = resources.GetString("dg_anbarg_online_DesignTimeLayout.LayoutString");
            this.dg_anbarg_online.DesignTimeLayout = dg_anbarg_online_DesignTimeLayout;
            this.dg_anbarg_online.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_anbarg_online.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarg_online.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarg_online.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_anbarg_online.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_anbarg_online.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_anbarg_online.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_anbarg_online.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_anbarg_online.GroupByBoxVisible = false;
            this.dg_anbarg_online.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_anbarg_online.Location = new System.Drawing.Point(0, 3);
            this.dg_anbarg_online.Name = "dg_anbarg_online";
            this.dg_anbarg_online.RecordNavigator = true;
            this.dg_anbarg_online.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarg_online.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarg_online.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_anbarg_online.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_anbarg_online.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_anbarg_online.Size = new System.Drawing.Size(788, 491);
            this.dg_anbarg_online.TabIndex = 0;
            this.dg_anbarg_online.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_anbarg_online.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_del.Location = new System.Drawing.Point(629, 500);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(78, 28);
            this.bt_del.TabIndex = 2;
            this.bt_del.Text = "حذف";
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Click += new System.EventHandler(this.button1_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_sabt.Location = new System.Drawing.Point(0, 500);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Size = new System.Drawing.Size(77, 28);
            this.bt_sabt.TabIndex = 4;
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.UseVisualStyleBackColor = true;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(711, 500);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(77, 28);
            this.bt_exit.TabIndex = 1;
            this.bt_exit.Text = "خروچ";
            this.bt_exit.UseVisualStyleBackColor = true;
            this.bt_exit.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(545, 500);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(78, 28);
            this.button1.TabIndex = 3;
            this.button1.Text = "چاپ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // anbargardani2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.dg_anbarg_online);
            this.Name = "anbargardani2";
            this.Text = "انبار گردانی آنلاین";
            this.Load += new System.EventHandler(this.anbargardani2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.anbargardani2_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbarg_online)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.GridEX.GridEX dg_anbarg_online;
        private System.Windows.Forms.Button bt_del;
        private System.Windows.Forms.Button bt_sabt;
        private System.Windows.Forms.Button bt_exit;
        private System.Windows.Forms.Button button1;
    }

}
