namespace CYVELIN.Forms
{
    partial class bakhshtaghsimat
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

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grd_bakhsh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bakhshtaghsimat));
            this.tlp_main = new System.Windows.Forms.TableLayoutPanel();
            this.txt_codmarkazHazine = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_hozetaghsimat = new Janus.Windows.EditControls.UIComboBox();
            this.txt_nambakhsh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btn_AddOrEdit = new Janus.Windows.EditControls.UIButton();
            this.btn_delete = new Janus.Windows.EditControls.UIButton();
            this.grd_bakhsh = new Janus.Windows.GridEX.GridEX();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tlp_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_bakhsh)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_main
            // 
            this.tlp_main.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tlp_main.ColumnCount = 3;
            this.tlp_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_main.Controls.Add(this.txt_codmarkazHazine, 1, 2);
            this.tlp_main.Controls.Add(this.label3, 0, 2);
            this.tlp_main.Controls.Add(this.label2, 0, 1);
            this.tlp_main.Controls.Add(this.label1, 0, 0);
            this.tlp_main.Controls.Add(this.cmb_hozetaghsimat, 1, 0);
            this.tlp_main.Controls.Add(this.txt_nambakhsh, 1, 1);
            this.tlp_main.Controls.Add(this.btn_AddOrEdit, 2, 2);
            this.tlp_main.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tlp_main.Location = new System.Drawing.Point(214, 11);
            this.tlp_main.Name = "tlp_main";
            this.tlp_main.RowCount = 3;
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_main.Size = new System.Drawing.Size(563, 82);
            this.tlp_main.TabIndex = 0;
            // 
            // txt_codmarkazHazine
            // 
            this.txt_codmarkazHazine.Location = new System.Drawing.Point(107, 57);
            this.txt_codmarkazHazine.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txt_codmarkazHazine.Name = "txt_codmarkazHazine";
            this.txt_codmarkazHazine.Size = new System.Drawing.Size(365, 21);
            this.txt_codmarkazHazine.TabIndex = 2;
            this.txt_codmarkazHazine.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txt_codmarkazHazine.Enter += new System.EventHandler(this.txt_codmarkazHazine_Enter);
            this.txt_codmarkazHazine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codmarkazHazine_KeyDown);
            this.txt_codmarkazHazine.Leave += new System.EventHandler(this.txt_codmarkazHazine_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(482, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "کد مرکز هزینه :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(509, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "نام بخش:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(478, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "حوزه تقسیمات :";
            // 
            // cmb_hozetaghsimat
            // 
            this.cmb_hozetaghsimat.AllowDrop = true;
            this.cmb_hozetaghsimat.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmb_hozetaghsimat.Location = new System.Drawing.Point(107, 3);
            this.cmb_hozetaghsimat.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.cmb_hozetaghsimat.Name = "cmb_hozetaghsimat";
            this.cmb_hozetaghsimat.SelectInDataSource = true;
            this.cmb_hozetaghsimat.Size = new System.Drawing.Size(365, 21);
            this.cmb_hozetaghsimat.TabIndex = 0;
            this.cmb_hozetaghsimat.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmb_hozetaghsimat.SelectedItemChanged += new System.EventHandler(this.cmb_hozetaghsimat_SelectedItemChanged);
            this.cmb_hozetaghsimat.Enter += new System.EventHandler(this.cmb_hozetaghsimat_Enter);
            this.cmb_hozetaghsimat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_hozetaghsimat_KeyDown);
            this.cmb_hozetaghsimat.Leave += new System.EventHandler(this.cmb_hozetaghsimat_Leave);
            // 
            // txt_nambakhsh
            // 
            this.txt_nambakhsh.Location = new System.Drawing.Point(107, 30);
            this.txt_nambakhsh.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txt_nambakhsh.Name = "txt_nambakhsh";
            this.txt_nambakhsh.Size = new System.Drawing.Size(365, 21);
            this.txt_nambakhsh.TabIndex = 1;
            this.txt_nambakhsh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txt_nambakhsh.Enter += new System.EventHandler(this.txt_nambakhsh_Enter);
            this.txt_nambakhsh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_nambakhsh_KeyDown);
            this.txt_nambakhsh.Leave += new System.EventHandler(this.txt_nambakhsh_Leave);
            // 
            // btn_AddOrEdit
            // 
            this.btn_AddOrEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_AddOrEdit.Location = new System.Drawing.Point(4, 57);
            this.btn_AddOrEdit.Name = "btn_AddOrEdit";
            this.btn_AddOrEdit.Size = new System.Drawing.Size(80, 20);
            this.btn_AddOrEdit.TabIndex = 3;
            this.btn_AddOrEdit.Text = "ثبت";
            this.btn_AddOrEdit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_AddOrEdit.Click += new System.EventHandler(this.uiButton1_Click);
            this.btn_AddOrEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_AddOrEdit_KeyDown);
            // 
            // btn_delete
            // 
            this.btn_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_delete.Location = new System.Drawing.Point(613, 487);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_delete.Office2007CustomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btn_delete.Size = new System.Drawing.Size(75, 63);
            this.btn_delete.TabIndex = 1;
            this.btn_delete.Tag = "de";
            this.btn_delete.Text = "حذف";
            this.btn_delete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // grd_bakhsh
            // 
            this.grd_bakhsh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grd_bakhsh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grd_bakhsh.AutoEdit = true;
            grd_bakhsh_DesignTimeLayout.LayoutString = resources.GetString("grd_bakhsh_DesignTimeLayout.LayoutString");
            this.grd_bakhsh.DesignTimeLayout = grd_bakhsh_DesignTimeLayout;
            this.grd_bakhsh.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.grd_bakhsh.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.grd_bakhsh.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grd_bakhsh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grd_bakhsh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grd_bakhsh.GroupByBoxVisible = false;
            this.grd_bakhsh.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.grd_bakhsh.Location = new System.Drawing.Point(7, 108);
            this.grd_bakhsh.Name = "grd_bakhsh";
            this.grd_bakhsh.Size = new System.Drawing.Size(770, 372);
            this.grd_bakhsh.TabIndex = 0;
            this.grd_bakhsh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grd_bakhsh.DoubleClick += new System.EventHandler(this.grd_bakhsh_DoubleClick);
            this.grd_bakhsh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grd_bakhsh_MouseClick);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton1.Location = new System.Drawing.Point(702, 487);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.uiButton1.Size = new System.Drawing.Size(75, 63);
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // bakhshtaghsimat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.grd_bakhsh);
            this.Controls.Add(this.tlp_main);
            this.Controls.Add(this.btn_delete);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "bakhshtaghsimat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف بخش";
            this.Load += new System.EventHandler(this.bakhshtaghsimat_Load);
            this.tlp_main.ResumeLayout(false);
            this.tlp_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_bakhsh)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlp_main;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIComboBox cmb_hozetaghsimat;
        private Janus.Windows.GridEX.EditControls.EditBox txt_codmarkazHazine;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox txt_nambakhsh;
        private Janus.Windows.EditControls.UIButton btn_AddOrEdit;
        private Janus.Windows.GridEX.GridEX grd_bakhsh;
        private Janus.Windows.EditControls.UIButton btn_delete;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
