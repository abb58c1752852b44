/*
 * Shows a read-only message above a grid bound to the first table of a caller-supplied DataSet,
 * and closes with its Tag set to "continue" or "cancel" by whichever button is pressed. Tag starts
 * as "cancel" in InitializeComponent, so closing the window any other way reports cancel.
 */
using System;
using System.Data;

namespace CYVELIN {
    public class copsanad_chkprc : CYVELIN.orginal1 {
        private System.Data.DataSet ds;
        private Janus.Windows.GridEX.GridEX dg_show_def_sarfasl;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sharh;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first so the text box and grid exist; dst must be non-null
        /// and hold at least one table, or Tables[0] throws.
        /// </summary>
        public copsanad_chkprc(string sharh, DataSet dst) {
            InitializeComponent();
            this.tb_sharh.Text = sharh;
            this.ds = new DataSet();
            this.ds = dst;
            this.dg_show_def_sarfasl.DataSource = this.ds.Tables[0];
        }
        private void uiButton1_Click(object sender, EventArgs e) {
            // The button handlers only set Tag and close; they change no data, so any caller
            // decides what "continue" means.
            this.Tag = "continue";
            this.Close();
        }
        private void uiButton2_Click(object sender, EventArgs e) {
            this.Tag = "cancel";
            this.Close();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            Janus.Windows.GridEX.GridEXLayout dg_show_def_sarfasl_DesignTimeLayout =
                new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.copsanad_chkprc));
            this.dg_show_def_sarfasl = new Janus.Windows.GridEX.GridEX();
            this.tb_sharh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_def_sarfasl)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_show_def_sarfasl
            // 
            this.dg_show_def_sarfasl.Anchor =
                ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_show_def_sarfasl.AutoEdit = true;
            dg_show_def_sarfasl_DesignTimeLayout.LayoutString = resources.GetString("dg_show_def_sarfasl_DesignTimeLayout.LayoutString");
            this.dg_show_def_sarfasl.DesignTimeLayout = dg_show_def_sarfasl_DesignTimeLayout;
            this.dg_show_def_sarfasl.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_def_sarfasl.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_def_sarfasl.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_show_def_sarfasl.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_def_sarfasl.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_def_sarfasl.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_show_def_sarfasl.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_def_sarfasl.GroupByBoxVisible = false;
            this.dg_show_def_sarfasl.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_def_sarfasl.Location = new System.Drawing.Point(4, 29);
            this.dg_show_def_sarfasl.Name = "dg_show_def_sarfasl";
            this.dg_show_def_sarfasl.RecordNavigator = true;
            this.dg_show_def_sarfasl.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_def_sarfasl.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_def_sarfasl.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_show_def_sarfasl.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_def_sarfasl.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_def_sarfasl.Size = new System.Drawing.Size(829, 346);
            this.dg_show_def_sarfasl.TabIndex = 8;
            this.dg_show_def_sarfasl.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_def_sarfasl.VisualStyle = Janus.Windows.GridEX.VisualStyle.Standard;
            // 
            // tb_sharh
            // 
            this.tb_sharh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sharh.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.tb_sharh.Dock = System.Windows.Forms.DockStyle.Top;
            this.tb_sharh.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tb_sharh.ForeColor = System.Drawing.Color.Red;
            this.tb_sharh.Location = new System.Drawing.Point(0, 0);
            this.tb_sharh.Multiline = true;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.ReadOnly = true;
            this.tb_sharh.Size = new System.Drawing.Size(833, 28);
            this.tb_sharh.TabIndex = 9;
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom |
                                                                           System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Image = ((System.Drawing.Image)(resources.GetObject("uiButton2.Image")));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.uiButton2.Location = new System.Drawing.Point(407, 385);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(156, 32);
            this.uiButton2.TabIndex = 11;
            this.uiButton2.Text = "انصراف از ادامه عملیات";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom |
                                                                           System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Image = ((System.Drawing.Image)(resources.GetObject("uiButton1.Image")));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.uiButton1.Location = new System.Drawing.Point(562, 385);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(271, 32);
            this.uiButton1.TabIndex = 10;
            this.uiButton1.Text = "ادامه دهید و از کدهای مقصد استفاده کنید";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // copsanad_chkprc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 420);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.tb_sharh);
            this.Controls.Add(this.dg_show_def_sarfasl);
            this.Name = "copsanad_chkprc";
            this.Tag = "cancel";
            this.Text = "بررسی کالاها";
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_def_sarfasl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
