using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    public class neg_numb_websabt:orginal1
    {
    

        private Janus.Windows.GridEX.GridEX dg_neg_web_sabt;
        private Label label1;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private DataSet ds = new DataSet();
    
        private IContainer components = null;
     public neg_numb_websabt(DataSet dst)
                {
            ds = dst;
            InitializeComponent();
        }
        private void neg_numb_websabt_Load(object sender, EventArgs e)
        {
            dg_neg_web_sabt.DataSource = ds.Tables[0];
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            Janus.Windows.GridEX.GridEXLayout dg_neg_web_sabt_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(neg_numb_websabt));
            this.dg_neg_web_sabt = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_neg_web_sabt)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_neg_web_sabt
            // 
            this.dg_neg_web_sabt.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            dg_neg_web_sabt_DesignTimeLayout.LayoutString = resources.GetString("dg_neg_web_sabt_DesignTimeLayout.LayoutString");
            this.dg_neg_web_sabt.DesignTimeLayout = dg_neg_web_sabt_DesignTimeLayout;
            this.dg_neg_web_sabt.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_neg_web_sabt.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_neg_web_sabt.GroupByBoxVisible = false;
            this.dg_neg_web_sabt.Location = new System.Drawing.Point(2, 45);
            this.dg_neg_web_sabt.Name = "dg_neg_web_sabt";
            this.dg_neg_web_sabt.Size = new System.Drawing.Size(689, 332);
            this.dg_neg_web_sabt.TabIndex = 0;
            this.dg_neg_web_sabt.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(313, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(375, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "کالاهای نشان داده شده در زیر موجودی کافی برای ثبت این سفارش ندارد";
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_enseraf.Location = new System.Drawing.Point(603, 383);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(88, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 7;
            this.bt_enseraf.Tag = "ex";
            this.bt_enseraf.Text = "خروج";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // neg_numb_websabt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 450);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dg_neg_web_sabt);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "neg_numb_websabt";
            this.Text = "لیست کالاهای منفی";
            this.Load += new System.EventHandler(this.neg_numb_websabt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_neg_web_sabt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
