using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{ 
	public partial class newcast_web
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
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout dg_new_cast_web_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(newcast_web));
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.dg_new_cast_web = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.dg_new_cast_web)).BeginInit();
            this.SuspendLayout();
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.Location = new System.Drawing.Point(471, 294);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Size = new System.Drawing.Size(130, 50);
            this.uiButton4.TabIndex = 6;
            this.uiButton4.Tag = "ch.pr";
            this.uiButton4.Text = "کپی کد ملی";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Location = new System.Drawing.Point(606, 294);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(128, 50);
            this.uiButton3.TabIndex = 5;
            this.uiButton3.Tag = "edb";
            this.uiButton3.Text = "نمایش همه";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(416, 294);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(50, 50);
            this.uiButton2.TabIndex = 4;
            this.uiButton2.Tag = "ex";
            this.uiButton2.Text = "خروج";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiButton2.Enter += new System.EventHandler(this.uiButton2_Enter);
            this.uiButton2.Leave += new System.EventHandler(this.uiButton2_Leave);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(739, 294);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(50, 50);
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "ne.gr";
            this.uiButton1.Text = "انتخاب";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            this.uiButton1.Enter += new System.EventHandler(this.uiButton1_Enter);
            this.uiButton1.Leave += new System.EventHandler(this.uiButton1_Leave);
            // 
            // dg_new_cast_web
            // 
            this.dg_new_cast_web.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_new_cast_web.AllowRemoveColumns = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_new_cast_web.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.dg_new_cast_web.AlternatingRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_new_cast_web.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_new_cast_web.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_new_cast_web.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            dg_new_cast_web_DesignTimeLayout.LayoutString = resources.GetString("dg_new_cast_web_DesignTimeLayout.LayoutString");
            this.dg_new_cast_web.DesignTimeLayout = dg_new_cast_web_DesignTimeLayout;
            this.dg_new_cast_web.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_new_cast_web.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_new_cast_web.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_new_cast_web.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_new_cast_web.FocusStyle = Janus.Windows.GridEX.FocusStyle.Cell;
            this.dg_new_cast_web.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_new_cast_web.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.DashDot;
            this.dg_new_cast_web.GroupByBoxVisible = false;
            this.dg_new_cast_web.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_new_cast_web.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_new_cast_web.Location = new System.Drawing.Point(0, 12);
            this.dg_new_cast_web.Name = "dg_new_cast_web";
            this.dg_new_cast_web.RecordNavigator = true;
            this.dg_new_cast_web.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_new_cast_web.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_new_cast_web.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_new_cast_web.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_new_cast_web.Size = new System.Drawing.Size(796, 267);
            this.dg_new_cast_web.TabIndex = 2;
            this.dg_new_cast_web.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_new_cast_web.TreeLineColor = System.Drawing.SystemColors.Control;
            this.dg_new_cast_web.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_new_cast_web.SelectionChanged += new System.EventHandler(this.dg_new_cast_web_SelectionChanged);
            this.dg_new_cast_web.DoubleClick += new System.EventHandler(this.dg_list_cast_DoubleClick);
            this.dg_new_cast_web.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_cast_KeyDown);
            this.dg_new_cast_web.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_new_cast_web_MouseClick);
            // 
            // newcast_web
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 362);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.dg_new_cast_web);
            this.Name = "newcast_web";
            this.Text = "مشتری اینترنتی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.newcast_web_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.newcast_web_FormClosed);
            this.Load += new System.EventHandler(this.newcast_web_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_new_cast_web)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion

        public Janus.Windows.GridEX.GridEX dg_new_cast_web;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton4;
	}
}
