/*
 * Defines a small dialog, derived from CYVELIN.orginal1, with a combo box labelled by label1 and
 * change, exit and help buttons. Form-wide work goes to myclass.s, which receives the form itself:
 * frm_load on Load, frm_close when focus leaves the form, and save_form_setting on FormClosing.
 * The combo box passes itself to myclass.s.enter and leave as focus moves in and out of it. The
 * help button passes this form to helpsaba.show. Every handler is wired in InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    public class printchk_select : CYVELIN.orginal1
    {
        private Janus.Windows.EditControls.UIButton bt_exit_printchk_select;
        private Janus.Windows.EditControls.UIButton bt_chang_printchk_select;
        private Janus.Windows.EditControls.UIComboBox cb_onvan_printchk_select;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public printchk_select()
        {
            // Until this runs, the control fields are null and no handler is subscribed.
            InitializeComponent();

        }

        private void cb_onvan_printchk_select_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_onvan_printchk_select_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void bt_chang_printchk_select_Enter(object sender, EventArgs e)
        {

        }

        private void bt_chang_printchk_select_Leave(object sender, EventArgs e)
        {

        }

        private void bt_exit_printchk_select_Enter(object sender, EventArgs e)
        {

        }

        private void bt_exit_printchk_select_Leave(object sender, EventArgs e)
        {

        }


        private void printchk_select_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
        }

        private void printchk_select_Leave(object sender, EventArgs e)
        {
            // Control.Leave tracks focus, not closing, so this can run while the form stays open.
            myclass.s.frm_close(this);
        }

        private void bt_exit_printchk_select_Click(object sender, EventArgs e)
        {
            
        }

        private void cb_onvan_printchk_select_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void printchk_select_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs on every close attempt, so settings are saved even if the close is
            // later cancelled through e.Cancel.
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void printchk_select_Resize(object sender, EventArgs e)
        {
            // With no argument this is ResumeLayout(true), which applies any pending layout after
            // each resize.
            this.ResumeLayout();
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a true disposing disposes the container, while base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bt_exit_printchk_select = new Janus.Windows.EditControls.UIButton();
            this.bt_chang_printchk_select = new Janus.Windows.EditControls.UIButton();
            this.cb_onvan_printchk_select = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // bt_exit_printchk_select
            // 
            this.bt_exit_printchk_select.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit_printchk_select.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_exit_printchk_select.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit_printchk_select.Location = new System.Drawing.Point(238, 42);
            this.bt_exit_printchk_select.Name = "bt_exit_printchk_select";
            this.bt_exit_printchk_select.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit_printchk_select.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit_printchk_select.Size = new System.Drawing.Size(60, 60);
            this.bt_exit_printchk_select.TabIndex = 7;
            this.bt_exit_printchk_select.Tag = "ex";
            this.bt_exit_printchk_select.Text = "خروج";
            this.bt_exit_printchk_select.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit_printchk_select.Click += new System.EventHandler(this.bt_exit_printchk_select_Click);
            this.bt_exit_printchk_select.Leave += new System.EventHandler(this.bt_exit_printchk_select_Leave);
            this.bt_exit_printchk_select.Enter += new System.EventHandler(this.bt_exit_printchk_select_Enter);
            // 
            // bt_chang_printchk_select
            // 
            this.bt_chang_printchk_select.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_chang_printchk_select.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_chang_printchk_select.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_chang_printchk_select.Location = new System.Drawing.Point(298, 42);
            this.bt_chang_printchk_select.Name = "bt_chang_printchk_select";
            this.bt_chang_printchk_select.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_chang_printchk_select.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_chang_printchk_select.Size = new System.Drawing.Size(60, 60);
            this.bt_chang_printchk_select.TabIndex = 6;
            this.bt_chang_printchk_select.Tag = "ed";
            this.bt_chang_printchk_select.Text = "تغيير";
            this.bt_chang_printchk_select.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_chang_printchk_select.Leave += new System.EventHandler(this.bt_chang_printchk_select_Leave);
            this.bt_chang_printchk_select.Enter += new System.EventHandler(this.bt_chang_printchk_select_Enter);
            // 
            // cb_onvan_printchk_select
            // 
            this.cb_onvan_printchk_select.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_onvan_printchk_select.BorderStyle = Janus.Windows.UI.BorderStyle.Sunken;
            this.cb_onvan_printchk_select.Location = new System.Drawing.Point(25, 12);
            this.cb_onvan_printchk_select.Name = "cb_onvan_printchk_select";
            this.cb_onvan_printchk_select.Size = new System.Drawing.Size(270, 22);
            this.cb_onvan_printchk_select.TabIndex = 5;
            this.cb_onvan_printchk_select.Tag = "label1,in";
            this.cb_onvan_printchk_select.SelectedIndexChanged += new System.EventHandler(this.cb_onvan_printchk_select_SelectedIndexChanged);
            this.cb_onvan_printchk_select.Leave += new System.EventHandler(this.cb_onvan_printchk_select_Leave);
            this.cb_onvan_printchk_select.Enter += new System.EventHandler(this.cb_onvan_printchk_select_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(301, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "عنوان چك:";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(12, 42);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 14;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // printchk_select
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 106);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_exit_printchk_select);
            this.Controls.Add(this.bt_chang_printchk_select);
            this.Controls.Add(this.cb_onvan_printchk_select);
            this.Controls.Add(this.label1);
            this.Name = "printchk_select";
            this.Text = "تغيير چاپ چك";
            this.Load += new System.EventHandler(this.printchk_select_Load);
            this.Leave += new System.EventHandler(this.printchk_select_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.printchk_select_FormClosing);
            this.Resize += new System.EventHandler(this.printchk_select_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
