namespace CYVELIN.Forms
{
    partial class frmAelemandykarmand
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
            Janus.Windows.GridEX.GridEXLayout grdAeleMandy_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAelemandykarmand));
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tlpmoshakhasat = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.chkgovahieshteghal = new Janus.Windows.EditControls.UICheckBox();
            this.txtmarjasaderkonande = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbnesbat = new Janus.Windows.EditControls.UIComboBox();
            this.btnSabt = new Janus.Windows.EditControls.UIButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFamily = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtcodmeli = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTarikhtavalod = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtshoghlfeli = new Janus.Windows.GridEX.EditControls.EditBox();
            this.grdAeleMandy = new Janus.Windows.GridEX.GridEX();
            this.btnDelete = new Janus.Windows.EditControls.UIButton();
            this.btnClose = new Janus.Windows.EditControls.UIButton();
            this.txtkarmand = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btnexel = new Janus.Windows.EditControls.UIButton();
            this.groupBox1.SuspendLayout();
            this.tlpmoshakhasat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAeleMandy)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(717, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "نام کارمند :";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tlpmoshakhasat);
            this.groupBox1.Location = new System.Drawing.Point(12, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 170);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات افراد تحت پوشش";
            // 
            // tlpmoshakhasat
            // 
            this.tlpmoshakhasat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpmoshakhasat.ColumnCount = 4;
            this.tlpmoshakhasat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpmoshakhasat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmoshakhasat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpmoshakhasat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmoshakhasat.Controls.Add(this.label7, 2, 2);
            this.tlpmoshakhasat.Controls.Add(this.chkgovahieshteghal, 3, 2);
            this.tlpmoshakhasat.Controls.Add(this.txtmarjasaderkonande, 3, 3);
            this.tlpmoshakhasat.Controls.Add(this.label8, 2, 3);
            this.tlpmoshakhasat.Controls.Add(this.txtNam, 1, 1);
            this.tlpmoshakhasat.Controls.Add(this.label2, 0, 1);
            this.tlpmoshakhasat.Controls.Add(this.label9, 0, 0);
            this.tlpmoshakhasat.Controls.Add(this.cmbnesbat, 1, 0);
            this.tlpmoshakhasat.Controls.Add(this.btnSabt, 3, 4);
            this.tlpmoshakhasat.Controls.Add(this.label3, 0, 2);
            this.tlpmoshakhasat.Controls.Add(this.txtFamily, 1, 2);
            this.tlpmoshakhasat.Controls.Add(this.label4, 0, 3);
            this.tlpmoshakhasat.Controls.Add(this.txtcodmeli, 1, 3);
            this.tlpmoshakhasat.Controls.Add(this.label5, 2, 0);
            this.tlpmoshakhasat.Controls.Add(this.label6, 2, 1);
            this.tlpmoshakhasat.Controls.Add(this.txtTarikhtavalod, 3, 0);
            this.tlpmoshakhasat.Controls.Add(this.txtshoghlfeli, 3, 1);
            this.tlpmoshakhasat.Location = new System.Drawing.Point(6, 19);
            this.tlpmoshakhasat.Name = "tlpmoshakhasat";
            this.tlpmoshakhasat.RowCount = 5;
            this.tlpmoshakhasat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmoshakhasat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmoshakhasat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmoshakhasat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmoshakhasat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmoshakhasat.Size = new System.Drawing.Size(748, 145);
            this.tlpmoshakhasat.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(291, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "گواهی اشتغال :";
            // 
            // chkgovahieshteghal
            // 
            this.chkgovahieshteghal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkgovahieshteghal.Location = new System.Drawing.Point(267, 57);
            this.chkgovahieshteghal.Name = "chkgovahieshteghal";
            this.chkgovahieshteghal.Size = new System.Drawing.Size(18, 21);
            this.chkgovahieshteghal.TabIndex = 6;
            this.chkgovahieshteghal.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chkgovahieshteghal.Click += new System.EventHandler(this.chkgovahieshteghal_Click);
            this.chkgovahieshteghal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkgovahieshteghal_KeyDown);
            // 
            // txtmarjasaderkonande
            // 
            this.txtmarjasaderkonande.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmarjasaderkonande.Enabled = false;
            this.txtmarjasaderkonande.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtmarjasaderkonande.Location = new System.Drawing.Point(20, 84);
            this.txtmarjasaderkonande.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtmarjasaderkonande.Name = "txtmarjasaderkonande";
            this.txtmarjasaderkonande.Size = new System.Drawing.Size(265, 21);
            this.txtmarjasaderkonande.TabIndex = 7;
            this.txtmarjasaderkonande.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtmarjasaderkonande.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmarjasaderkonande_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(291, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "مرجع صادر کننده :";
            // 
            // txtNam
            // 
            this.txtNam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNam.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNam.Location = new System.Drawing.Point(403, 30);
            this.txtNam.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtNam.Name = "txtNam";
            this.txtNam.Size = new System.Drawing.Size(264, 21);
            this.txtNam.TabIndex = 1;
            this.txtNam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtNam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNam_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(718, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "نام :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(705, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "نسبت:";
            // 
            // cmbnesbat
            // 
            this.cmbnesbat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbnesbat.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbnesbat.Location = new System.Drawing.Point(403, 3);
            this.cmbnesbat.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.cmbnesbat.Name = "cmbnesbat";
            this.cmbnesbat.Size = new System.Drawing.Size(264, 21);
            this.cmbnesbat.TabIndex = 0;
            this.cmbnesbat.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmbnesbat.SelectedIndexChanged += new System.EventHandler(this.cmbnesbat_SelectedIndexChanged);
            this.cmbnesbat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbnesbat_KeyDown);
            // 
            // btnSabt
            // 
            this.btnSabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSabt.Location = new System.Drawing.Point(20, 111);
            this.btnSabt.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnSabt.Name = "btnSabt";
            this.btnSabt.Size = new System.Drawing.Size(80, 20);
            this.btnSabt.TabIndex = 8;
            this.btnSabt.Text = "ثبت";
            this.btnSabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnSabt.Click += new System.EventHandler(this.btnSabt_Click);
            this.btnSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSabt_KeyDown);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(673, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "نام خانوادگی :";
            // 
            // txtFamily
            // 
            this.txtFamily.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFamily.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtFamily.Location = new System.Drawing.Point(403, 57);
            this.txtFamily.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtFamily.Name = "txtFamily";
            this.txtFamily.Size = new System.Drawing.Size(264, 21);
            this.txtFamily.TabIndex = 2;
            this.txtFamily.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtFamily.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFamily_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(696, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "کد ملی :";
            // 
            // txtcodmeli
            // 
            this.txtcodmeli.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtcodmeli.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtcodmeli.Location = new System.Drawing.Point(403, 84);
            this.txtcodmeli.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtcodmeli.Name = "txtcodmeli";
            this.txtcodmeli.Size = new System.Drawing.Size(264, 21);
            this.txtcodmeli.TabIndex = 3;
            this.txtcodmeli.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtcodmeli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcodmeli_KeyDown);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(291, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "تاریخ تولد :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(312, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "شغل فعلی :";
            // 
            // txtTarikhtavalod
            // 
            this.txtTarikhtavalod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTarikhtavalod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTarikhtavalod.Location = new System.Drawing.Point(20, 3);
            this.txtTarikhtavalod.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtTarikhtavalod.Name = "txtTarikhtavalod";
            this.txtTarikhtavalod.Size = new System.Drawing.Size(265, 21);
            this.txtTarikhtavalod.TabIndex = 4;
            this.txtTarikhtavalod.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtTarikhtavalod.Enter += new System.EventHandler(this.txtTarikhtavalod_Enter);
            this.txtTarikhtavalod.Leave += new System.EventHandler(this.txtTarikhtavalod_Leave);
            this.txtTarikhtavalod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTarikhtavalod_KeyDown);
            // 
            // txtshoghlfeli
            // 
            this.txtshoghlfeli.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtshoghlfeli.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtshoghlfeli.Location = new System.Drawing.Point(20, 30);
            this.txtshoghlfeli.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtshoghlfeli.Name = "txtshoghlfeli";
            this.txtshoghlfeli.Size = new System.Drawing.Size(265, 21);
            this.txtshoghlfeli.TabIndex = 5;
            this.txtshoghlfeli.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtshoghlfeli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtshoghlfeli_KeyDown);
            // 
            // grdAeleMandy
            // 
            this.grdAeleMandy.AllowColumnDrag = false;
            this.grdAeleMandy.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grdAeleMandy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            grdAeleMandy_DesignTimeLayout.LayoutString = resources.GetString("grdAeleMandy_DesignTimeLayout.LayoutString");
            this.grdAeleMandy.DesignTimeLayout = grdAeleMandy_DesignTimeLayout;
            this.grdAeleMandy.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grdAeleMandy.GroupByBoxVisible = false;
            this.grdAeleMandy.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.grdAeleMandy.Location = new System.Drawing.Point(12, 226);
            this.grdAeleMandy.Name = "grdAeleMandy";
            this.grdAeleMandy.Size = new System.Drawing.Size(760, 257);
            this.grdAeleMandy.TabIndex = 2;
            this.grdAeleMandy.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grdAeleMandy.DoubleClick += new System.EventHandler(this.grdAeleMandy_DoubleClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(606, 529);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 20);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "حذف";
            this.btnDelete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(692, 529);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 20);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "خروج";
            this.btnClose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtkarmand
            // 
            this.txtkarmand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtkarmand.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtkarmand.Location = new System.Drawing.Point(380, 12);
            this.txtkarmand.Name = "txtkarmand";
            this.txtkarmand.Size = new System.Drawing.Size(331, 21);
            this.txtkarmand.TabIndex = 0;
            this.txtkarmand.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtkarmand.ButtonClick += new System.EventHandler(this.editBox1_ButtonClick);
            this.txtkarmand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtkarmand_KeyDown);
            // 
            // btnexel
            // 
            this.btnexel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnexel.Location = new System.Drawing.Point(499, 529);
            this.btnexel.Name = "btnexel";
            this.btnexel.Size = new System.Drawing.Size(101, 20);
            this.btnexel.TabIndex = 5;
            this.btnexel.Text = "ارسال به اکسل";
            this.btnexel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnexel.Click += new System.EventHandler(this.btnexel_Click);
            // 
            // frmAelemandykarmand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.txtkarmand);
            this.Controls.Add(this.grdAeleMandy);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnexel);
            this.Controls.Add(this.btnDelete);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmAelemandykarmand";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ثبت عائله مندی";
            this.Load += new System.EventHandler(this.frmAelemandykarmand_Load);
            this.groupBox1.ResumeLayout(false);
            this.tlpmoshakhasat.ResumeLayout(false);
            this.tlpmoshakhasat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAeleMandy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tlpmoshakhasat;
        private Janus.Windows.GridEX.EditControls.EditBox txtNam;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox txtFamily;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox txtcodmeli;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox txtTarikhtavalod;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.EditBox txtshoghlfeli;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UICheckBox chkgovahieshteghal;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.EditBox txtmarjasaderkonande;
        private Janus.Windows.EditControls.UIButton btnSabt;
        private Janus.Windows.GridEX.GridEX grdAeleMandy;
        private Janus.Windows.EditControls.UIButton btnDelete;
        private Janus.Windows.EditControls.UIButton btnClose;
        private Janus.Windows.GridEX.EditControls.EditBox txtkarmand;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIComboBox cmbnesbat;
        private Janus.Windows.EditControls.UIButton btnexel;

    }
}
