namespace CYVELIN
{
    partial class select_tafseal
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
            Janus.Windows.GridEX.GridEXLayout select_taf_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(select_tafseal));
            this.select_taf = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.select_taf)).BeginInit();
            this.SuspendLayout();
            // 
            // select_taf
            // 
            this.select_taf.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.select_taf.AlternatingColors = true;
            this.select_taf.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.select_taf.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا جعت گروه بندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            select_taf_DesignTimeLayout.LayoutString = resources.GetString("select_taf_DesignTimeLayout.LayoutString");
            this.select_taf.DesignTimeLayout = select_taf_DesignTimeLayout;
            this.select_taf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.select_taf.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.select_taf.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.select_taf.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.select_taf.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.select_taf.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.select_taf.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.select_taf.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.select_taf.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.select_taf.GroupByBoxVisible = false;
            this.select_taf.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.select_taf.Location = new System.Drawing.Point(0, 0);
            this.select_taf.Name = "select_taf";
            this.select_taf.RecordNavigator = true;
            this.select_taf.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.select_taf.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.select_taf.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.select_taf.Size = new System.Drawing.Size(656, 244);
            this.select_taf.TabIndex = 3;
            this.select_taf.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.select_taf.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.select_taf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.select_taf_KeyDown);
            this.select_taf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.select_taf_KeyPress);
            this.select_taf.Enter += new System.EventHandler(this.gridEX1factors_Enter);
            // 
            // select_tafseal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 244);
            this.ControlBox = false;
            this.Controls.Add(this.select_taf);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "select_tafseal";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.select_tafseal_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.select_tafseal_FormClosing);
            this.Resize += new System.EventHandler(this.select_tafseal_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.select_tafseal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.select_taf)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.GridEX.GridEX select_taf;
    }
}
