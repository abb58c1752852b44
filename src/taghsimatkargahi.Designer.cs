using System;

namespace CYVELIN
{
    partial class taghsimatkargahi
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            Janus.Windows.GridEX.GridEXLayout dg_hoza_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.taghsimatkargahi));
            this.tlp_main = new System.Windows.Forms.TableLayoutPanel();
            this.txt_namhoze = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_codmarkazhazine = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_Add = new Janus.Windows.EditControls.UIButton();
            this.btn_delete = new Janus.Windows.EditControls.UIButton();
            this.dg_hoza = new Janus.Windows.GridEX.GridEX();
            this.btnClose = new Janus.Windows.EditControls.UIButton();
            this.tlp_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_hoza)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_main
            // 
            this.tlp_main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlp_main.ColumnCount = 3;
            this.tlp_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_main.Controls.Add(this.txt_namhoze, 1, 0);
            this.tlp_main.Controls.Add(this.label1, 0, 0);
            this.tlp_main.Controls.Add(this.txt_codmarkazhazine, 1, 1);
            this.tlp_main.Controls.Add(this.label2, 0, 1);
            this.tlp_main.Controls.Add(this.btn_Add, 2, 1);
            this.tlp_main.Location = new System.Drawing.Point(103, 12);
            this.tlp_main.Name = "tlp_main";
            this.tlp_main.RowCount = 3;
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_main.Size = new System.Drawing.Size(669, 83);
            this.tlp_main.TabIndex = 0;
            // 
            // txt_namhoze
            // 
            this.txt_namhoze.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_namhoze.Location = new System.Drawing.Point(132, 3);
            this.txt_namhoze.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txt_namhoze.Name = "txt_namhoze";
            this.txt_namhoze.Size = new System.Drawing.Size(453, 21);
            this.txt_namhoze.TabIndex = 1;
            this.txt_namhoze.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txt_namhoze.Enter += new System.EventHandler(this.txt_namhoze_Enter);
            this.txt_namhoze.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_namhoze_KeyDown);
            this.txt_namhoze.Leave += new System.EventHandler(this.txt_namhoze_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(618, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام حوزه:";
            // 
            // txt_codmarkazhazine
            // 
            this.txt_codmarkazhazine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_codmarkazhazine.Location = new System.Drawing.Point(132, 30);
            this.txt_codmarkazhazine.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txt_codmarkazhazine.Name = "txt_codmarkazhazine";
            this.txt_codmarkazhazine.Size = new System.Drawing.Size(453, 21);
            this.txt_codmarkazhazine.TabIndex = 3;
            this.txt_codmarkazhazine.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txt_codmarkazhazine.Enter += new System.EventHandler(this.txt_codmarkazhazine_Enter);
            this.txt_codmarkazhazine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codmarkazhazine_KeyDown);
            this.txt_codmarkazhazine.Leave += new System.EventHandler(this.txt_codmarkazhazine_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(591, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "کد مرکز هزینه:";
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(33, 30);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(76, 20);
            this.btn_Add.TabIndex = 4;
            this.btn_Add.Text = "ثبت";
            this.btn_Add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            this.btn_Add.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_Add_KeyDown);
            // 
            // btn_delete
            // 
            this.btn_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_delete.Location = new System.Drawing.Point(606, 474);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_delete.Office2007CustomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btn_delete.Size = new System.Drawing.Size(73, 60);
            this.btn_delete.TabIndex = 4;
            this.btn_delete.Tag = "de";
            this.btn_delete.Text = "حذف";
            this.btn_delete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // dg_hoza
            // 
            this.dg_hoza.AllowColumnDrag = false;
            this.dg_hoza.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_hoza.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_hoza_DesignTimeLayout.LayoutString = resources.GetString("dg_hoza_DesignTimeLayout.LayoutString");
            this.dg_hoza.DesignTimeLayout = dg_hoza_DesignTimeLayout;
            this.dg_hoza.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.EnterFocusesToNextCell;
            this.dg_hoza.FocusStyle = Janus.Windows.GridEX.FocusStyle.None;
            this.dg_hoza.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dg_hoza.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_hoza.GroupByBoxVisible = false;
            this.dg_hoza.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_hoza.Location = new System.Drawing.Point(12, 108);
            this.dg_hoza.Name = "dg_hoza";
            this.dg_hoza.Size = new System.Drawing.Size(760, 360);
            this.dg_hoza.TabIndex = 1;
            this.dg_hoza.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_hoza.DoubleClick += new System.EventHandler(this.dg_hoza_DoubleClick);
            this.dg_hoza.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_hoza_MouseClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(692, 474);
            this.btnClose.Name = "btnClose";
            this.btnClose.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnClose.Office2007CustomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnClose.Size = new System.Drawing.Size(73, 60);
            this.btnClose.TabIndex = 4;
            this.btnClose.Tag = "ex";
            this.btnClose.Text = "خروج";
            this.btnClose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // taghsimatkargahi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.dg_hoza);
            this.Controls.Add(this.tlp_main);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btn_delete);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "taghsimatkargahi";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تقسیمات کارگاهی";
            this.Load += new System.EventHandler(this.taghsimatkargahi_Load);
            this.tlp_main.ResumeLayout(false);
            this.tlp_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_hoza)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_main;
        private Janus.Windows.GridEX.EditControls.EditBox txt_namhoze;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox txt_codmarkazhazine;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton btn_Add;
        private Janus.Windows.GridEX.GridEX dg_hoza;
        private Janus.Windows.EditControls.UIButton btn_delete;
        private Janus.Windows.EditControls.UIButton btnClose;
    }
}
