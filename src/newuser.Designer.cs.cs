/*
 * Designer half of the new-user form. It creates the name box and the masked password box (50
 * characters each), the profile and branch lists, and the save, exit and help buttons, anchors
 * them bottom-right, and wires their events to the handlers in the other partial class.
 */
namespace CYVELIN
{
    partial class newuser
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose, and the base form
            // is disposed after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_pas = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.cmb_perofilename = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_shoba = new Janus.Windows.EditControls.UIComboBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam.Location = new System.Drawing.Point(223, 218);
            this.tb_nam.MaxLength = 50;
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.Size = new System.Drawing.Size(311, 22);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.Tag = "label1,ou";
            this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(561, 220);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "نام كاربر";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(559, 247);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "واژه عبور";
            // 
            // tb_pas
            // 
            this.tb_pas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_pas.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_pas.Location = new System.Drawing.Point(223, 246);
            this.tb_pas.MaxLength = 50;
            this.tb_pas.Name = "tb_pas";
            this.tb_pas.PasswordChar = '*';
            this.tb_pas.Size = new System.Drawing.Size(311, 22);
            this.tb_pas.TabIndex = 1;
            this.tb_pas.Tag = "label2,ou";
            this.tb_pas.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_pas.Leave += new System.EventHandler(this.tb_pas_Leave);
            this.tb_pas.Enter += new System.EventHandler(this.tb_pas_Enter);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(485, 340);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click_1);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new System.Drawing.Point(545, 340);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 4;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_sabt_PreviewKeyDown);
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            this.bt_sabt.EnabledChanged += new System.EventHandler(this.bt_sabt_EnabledChanged);
            // 
            // cmb_perofilename
            // 
            this.cmb_perofilename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_perofilename.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_perofilename.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_perofilename.Location = new System.Drawing.Point(223, 275);
            this.cmb_perofilename.Name = "cmb_perofilename";
            this.cmb_perofilename.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_perofilename.Size = new System.Drawing.Size(311, 22);
            this.cmb_perofilename.TabIndex = 2;
            this.cmb_perofilename.Tag = "label3,in";
            this.cmb_perofilename.Leave += new System.EventHandler(this.cmb_perofilename_Leave);
            this.cmb_perofilename.Enter += new System.EventHandler(this.cmb_perofilename_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(541, 280);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 40;
            this.label3.Text = "پروفایل کاربر";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(572, 314);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 14);
            this.label4.TabIndex = 42;
            this.label4.Text = "شعبه";
            // 
            // cmb_shoba
            // 
            this.cmb_shoba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_shoba.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_shoba.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_shoba.Location = new System.Drawing.Point(222, 309);
            this.cmb_shoba.Name = "cmb_shoba";
            this.cmb_shoba.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_shoba.Size = new System.Drawing.Size(311, 22);
            this.cmb_shoba.TabIndex = 3;
            this.cmb_shoba.Tag = "label3,in";
            this.cmb_shoba.Leave += new System.EventHandler(this.cmb_shoba_Leave);
            this.cmb_shoba.Enter += new System.EventHandler(this.cmb_shoba_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(223, 340);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 43;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // newuser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(618, 405);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmb_shoba);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb_perofilename);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.tb_pas);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_nam);
            this.Name = "newuser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تعريف كاربر جديد";
            this.Load += new System.EventHandler(this.newuser_Load);
            this.Shown += new System.EventHandler(this.newuser_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.newuser_FormClosed);
            this.Leave += new System.EventHandler(this.newuser_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.newuser_FormClosing);
            this.Resize += new System.EventHandler(this.newuser_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newuser_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_pas;
        /// <summary>
        /// Set as the form's CancelButton with DialogResult.Cancel, so Escape also triggers it.
        /// </summary>
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox cmb_perofilename;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIComboBox cmb_shoba;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
