namespace CYVELIN
{
    partial class frm_Chk_Print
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Chk_Print));
            this.cmbChkNames = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.chkPerferash = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPriceNum = new System.Windows.Forms.TextBox();
            this.chkSanadNum = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.chkConstText = new System.Windows.Forms.CheckBox();
            this.labelPerferazh = new System.Windows.Forms.Label();
            this.labelDateText = new System.Windows.Forms.Label();
            this.labelSanadNum = new System.Windows.Forms.Label();
            this.labelPriceNum = new System.Windows.Forms.Label();
            this.labelPriceText = new System.Windows.Forms.Label();
            this.labelReciver = new System.Windows.Forms.Label();
            this.labelSpecNum = new System.Windows.Forms.Label();
            this.labelConstText = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.panelChk = new Janus.Windows.EditControls.UIGroupBox();
            this.btnPrint = new Janus.Windows.EditControls.UIButton();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.button7 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelChk)).BeginInit();
            this.panelChk.SuspendLayout();
            this.ResumeLayout();
            // 
            // cmbChkNames
            // 
            this.cmbChkNames.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbChkNames.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmbChkNames.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbChkNames.Location = new System.Drawing.Point(503, 5);
            this.cmbChkNames.Name = "cmbChkNames";
            this.cmbChkNames.Size = new System.Drawing.Size(215, 22);
            this.cmbChkNames.TabIndex = 0;
            this.cmbChkNames.Tag = "label3,se";
            this.cmbChkNames.SelectedIndexChanged += new System.EventHandler(this.cmbChkNames_SelectedIndexChanged);
            this.cmbChkNames.Leave += new System.EventHandler(this.cmbChkNames_Leave);
            this.cmbChkNames.Enter += new System.EventHandler(this.cmbChkNames_Enter);
            this.cmbChkNames.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbChkNames_KeyDown);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(724, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 14);
            this.label3.TabIndex = 127;
            this.label3.Text = "عنوان چك:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(721, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 14);
            this.label7.TabIndex = 120;
            this.label7.Text = "گيرنده چك:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(655, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 14);
            this.label11.TabIndex = 121;
            this.label11.Text = "مشخصات مبلغ (عددي):";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(720, 182);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(61, 16);
            this.label20.TabIndex = 126;
            this.label20.Text = "عدد ويژه:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkPerferash
            // 
            this.chkPerferash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPerferash.AutoSize = true;
            this.chkPerferash.Checked = true;
            this.chkPerferash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPerferash.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkPerferash.ForeColor = System.Drawing.Color.Black;
            this.chkPerferash.Location = new System.Drawing.Point(730, 124);
            this.chkPerferash.Name = "chkPerferash";
            this.chkPerferash.Size = new System.Drawing.Size(55, 18);
            this.chkPerferash.TabIndex = 3;
            this.chkPerferash.Tag = "";
            this.chkPerferash.Text = "پرفراژ:";
            this.chkPerferash.UseVisualStyleBackColor = true;
            this.chkPerferash.CheckedChanged += new System.EventHandler(this.chkPerferash_CheckedChanged);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(420, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 14);
            this.label19.TabIndex = 125;
            this.label19.Text = "تاريخ(حروف):";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPriceNum
            // 
            this.txtPriceNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPriceNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPriceNum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPriceNum.ForeColor = System.Drawing.Color.Black;
            this.txtPriceNum.Location = new System.Drawing.Point(490, 34);
            this.txtPriceNum.Name = "txtPriceNum";
            this.txtPriceNum.Size = new System.Drawing.Size(166, 22);
            this.txtPriceNum.TabIndex = 1;
            this.txtPriceNum.Tag = "label11,in";
            this.txtPriceNum.TextChanged += new System.EventHandler(this.textBox13_TextChanged);
            this.txtPriceNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox13_KeyDown);
            this.txtPriceNum.Leave += new System.EventHandler(this.txtPriceNum_Leave);
            this.txtPriceNum.Enter += new System.EventHandler(this.txtPriceNum_Enter);
            // 
            // chkSanadNum
            // 
            this.chkSanadNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSanadNum.AutoSize = true;
            this.chkSanadNum.Checked = true;
            this.chkSanadNum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSanadNum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkSanadNum.ForeColor = System.Drawing.Color.Black;
            this.chkSanadNum.Location = new System.Drawing.Point(413, 124);
            this.chkSanadNum.Name = "chkSanadNum";
            this.chkSanadNum.Size = new System.Drawing.Size(85, 18);
            this.chkSanadNum.TabIndex = 5;
            this.chkSanadNum.Text = "شماره ثبت:";
            this.chkSanadNum.UseVisualStyleBackColor = true;
            this.chkSanadNum.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(657, 68);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(128, 14);
            this.label10.TabIndex = 119;
            this.label10.Text = "مشخصات مبلغ (حروف):";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox14
            // 
            this.textBox14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox14.ForeColor = System.Drawing.Color.Black;
            this.textBox14.Location = new System.Drawing.Point(328, 93);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(328, 22);
            this.textBox14.TabIndex = 2;
            this.textBox14.Tag = "label7,in";
            this.textBox14.TextChanged += new System.EventHandler(this.textBox14_TextChanged);
            this.textBox14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox14_KeyDown);
            this.textBox14.Leave += new System.EventHandler(this.textBox14_Leave);
            this.textBox14.Enter += new System.EventHandler(this.textBox14_Enter);
            // 
            // textBox15
            // 
            this.textBox15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox15.BackColor = System.Drawing.Color.White;
            this.textBox15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox15.ForeColor = System.Drawing.Color.Black;
            this.textBox15.Location = new System.Drawing.Point(10, 63);
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            this.textBox15.Size = new System.Drawing.Size(646, 22);
            this.textBox15.TabIndex = 3;
            this.textBox15.TabStop = false;
            this.textBox15.Tag = "label10,in";
            this.textBox15.TextChanged += new System.EventHandler(this.textBox15_TextChanged);
            this.textBox15.Leave += new System.EventHandler(this.textBox15_Leave);
            this.textBox15.Enter += new System.EventHandler(this.textBox15_Enter);
            // 
            // textBox23
            // 
            this.textBox23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox23.BackColor = System.Drawing.Color.White;
            this.textBox23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox23.ForeColor = System.Drawing.Color.Black;
            this.textBox23.Location = new System.Drawing.Point(9, 5);
            this.textBox23.Name = "textBox23";
            this.textBox23.ReadOnly = true;
            this.textBox23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox23.Size = new System.Drawing.Size(413, 22);
            this.textBox23.TabIndex = 1;
            this.textBox23.TabStop = false;
            this.textBox23.Tag = "label19,in";
            this.textBox23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox23.TextChanged += new System.EventHandler(this.textBox23_TextChanged);
            this.textBox23.Leave += new System.EventHandler(this.textBox23_Leave);
            this.textBox23.Enter += new System.EventHandler(this.textBox23_Enter);
            // 
            // textBox12
            // 
            this.textBox12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox12.BackColor = System.Drawing.Color.White;
            this.textBox12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox12.ForeColor = System.Drawing.Color.Black;
            this.textBox12.Location = new System.Drawing.Point(503, 122);
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new System.Drawing.Size(153, 22);
            this.textBox12.TabIndex = 4;
            this.textBox12.Tag = "chkPerferash,in";
            this.textBox12.TextChanged += new System.EventHandler(this.textBox12_TextChanged);
            this.textBox12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox12_KeyDown);
            this.textBox12.Leave += new System.EventHandler(this.textBox12_Leave);
            this.textBox12.Enter += new System.EventHandler(this.textBox12_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(752, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 14);
            this.label2.TabIndex = 118;
            this.label2.Text = "تاريخ:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox16
            // 
            this.textBox16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox16.ForeColor = System.Drawing.Color.Black;
            this.textBox16.Location = new System.Drawing.Point(10, 152);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(646, 22);
            this.textBox16.TabIndex = 8;
            this.textBox16.Tag = "chkConstText,in";
            this.textBox16.TextChanged += new System.EventHandler(this.textBox16_TextChanged);
            this.textBox16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox16_KeyDown);
            this.textBox16.Leave += new System.EventHandler(this.textBox16_Leave);
            this.textBox16.Enter += new System.EventHandler(this.textBox16_Enter);
            // 
            // textBox26
            // 
            this.textBox26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox26.ForeColor = System.Drawing.Color.Black;
            this.textBox26.Location = new System.Drawing.Point(488, 182);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(166, 21);
            this.textBox26.TabIndex = 138;
            this.textBox26.TextChanged += new System.EventHandler(this.textBox26_TextChanged);
            // 
            // textBox19
            // 
            this.textBox19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox19.ForeColor = System.Drawing.Color.Black;
            this.textBox19.Location = new System.Drawing.Point(313, 122);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(91, 22);
            this.textBox19.TabIndex = 6;
            this.textBox19.Tag = "chkSanadNum,in";
            this.textBox19.TextChanged += new System.EventHandler(this.textBox19_TextChanged);
            this.textBox19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox19_KeyDown);
            this.textBox19.Leave += new System.EventHandler(this.textBox19_Leave);
            this.textBox19.Enter += new System.EventHandler(this.textBox19_Enter);
            // 
            // textBox11
            // 
            this.textBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox11.ForeColor = System.Drawing.Color.Black;
            this.textBox11.Location = new System.Drawing.Point(490, 6);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(166, 22);
            this.textBox11.TabIndex = 0;
            this.textBox11.Tag = "label2,in";
            this.textBox11.TextChanged += new System.EventHandler(this.textBox11_TextChanged);
            this.textBox11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox11_KeyDown);
            this.textBox11.Leave += new System.EventHandler(this.textBox11_Leave);
            this.textBox11.Enter += new System.EventHandler(this.textBox11_Enter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.textBox26);
            this.panel1.Controls.Add(this.cmbChkNames);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 36);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.chkConstText);
            this.panel2.Controls.Add(this.textBox11);
            this.panel2.Controls.Add(this.textBox19);
            this.panel2.Controls.Add(this.textBox16);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.textBox12);
            this.panel2.Controls.Add(this.chkPerferash);
            this.panel2.Controls.Add(this.textBox23);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.textBox15);
            this.panel2.Controls.Add(this.textBox14);
            this.panel2.Controls.Add(this.txtPriceNum);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.chkSanadNum);
            this.panel2.Location = new System.Drawing.Point(0, 36);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(792, 180);
            this.panel2.TabIndex = 1;
            // 
            // chkConstText
            // 
            this.chkConstText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkConstText.AutoSize = true;
            this.chkConstText.Checked = true;
            this.chkConstText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkConstText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkConstText.ForeColor = System.Drawing.Color.Black;
            this.chkConstText.Location = new System.Drawing.Point(711, 153);
            this.chkConstText.Name = "chkConstText";
            this.chkConstText.Size = new System.Drawing.Size(74, 18);
            this.chkConstText.TabIndex = 7;
            this.chkConstText.Text = "متن ثابت:";
            this.chkConstText.UseVisualStyleBackColor = true;
            this.chkConstText.CheckedChanged += new System.EventHandler(this.chkConstText_CheckedChanged);
            // 
            // labelPerferazh
            // 
            this.labelPerferazh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPerferazh.AutoSize = true;
            this.labelPerferazh.BackColor = System.Drawing.Color.Transparent;
            this.labelPerferazh.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelPerferazh.ForeColor = System.Drawing.Color.Silver;
            this.labelPerferazh.Location = new System.Drawing.Point(189, 45);
            this.labelPerferazh.Margin = new System.Windows.Forms.Padding(0);
            this.labelPerferazh.Name = "labelPerferazh";
            this.labelPerferazh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelPerferazh.Size = new System.Drawing.Size(0, 73);
            this.labelPerferazh.TabIndex = 54;
            this.labelPerferazh.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelDateText
            // 
            this.labelDateText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDateText.AutoSize = true;
            this.labelDateText.BackColor = System.Drawing.Color.Transparent;
            this.labelDateText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelDateText.Location = new System.Drawing.Point(470, 26);
            this.labelDateText.Margin = new System.Windows.Forms.Padding(0);
            this.labelDateText.Name = "labelDateText";
            this.labelDateText.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelDateText.Size = new System.Drawing.Size(0, 13);
            this.labelDateText.TabIndex = 109;
            // 
            // labelSanadNum
            // 
            this.labelSanadNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSanadNum.AutoSize = true;
            this.labelSanadNum.BackColor = System.Drawing.Color.Transparent;
            this.labelSanadNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelSanadNum.Location = new System.Drawing.Point(673, 87);
            this.labelSanadNum.Name = "labelSanadNum";
            this.labelSanadNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelSanadNum.Size = new System.Drawing.Size(0, 17);
            this.labelSanadNum.TabIndex = 82;
            this.labelSanadNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelPriceNum
            // 
            this.labelPriceNum.AllowDrop = true;
            this.labelPriceNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPriceNum.AutoSize = true;
            this.labelPriceNum.BackColor = System.Drawing.Color.Transparent;
            this.labelPriceNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelPriceNum.ForeColor = System.Drawing.Color.Black;
            this.labelPriceNum.Location = new System.Drawing.Point(126, 196);
            this.labelPriceNum.Name = "labelPriceNum";
            this.labelPriceNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelPriceNum.Size = new System.Drawing.Size(0, 16);
            this.labelPriceNum.TabIndex = 37;
            this.labelPriceNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelPriceText
            // 
            this.labelPriceText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPriceText.AutoSize = true;
            this.labelPriceText.BackColor = System.Drawing.Color.Transparent;
            this.labelPriceText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelPriceText.Location = new System.Drawing.Point(545, 87);
            this.labelPriceText.Margin = new System.Windows.Forms.Padding(0);
            this.labelPriceText.Name = "labelPriceText";
            this.labelPriceText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelPriceText.Size = new System.Drawing.Size(0, 17);
            this.labelPriceText.TabIndex = 16;
            this.labelPriceText.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelReciver
            // 
            this.labelReciver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelReciver.AutoSize = true;
            this.labelReciver.BackColor = System.Drawing.Color.Transparent;
            this.labelReciver.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelReciver.Location = new System.Drawing.Point(535, 142);
            this.labelReciver.Name = "labelReciver";
            this.labelReciver.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelReciver.Size = new System.Drawing.Size(0, 17);
            this.labelReciver.TabIndex = 36;
            this.labelReciver.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelSpecNum
            // 
            this.labelSpecNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSpecNum.AutoSize = true;
            this.labelSpecNum.BackColor = System.Drawing.Color.Transparent;
            this.labelSpecNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSpecNum.Location = new System.Drawing.Point(116, 25);
            this.labelSpecNum.Name = "labelSpecNum";
            this.labelSpecNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelSpecNum.Size = new System.Drawing.Size(0, 16);
            this.labelSpecNum.TabIndex = 108;
            this.labelSpecNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelConstText
            // 
            this.labelConstText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelConstText.AutoSize = true;
            this.labelConstText.BackColor = System.Drawing.Color.Transparent;
            this.labelConstText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelConstText.Location = new System.Drawing.Point(128, 156);
            this.labelConstText.Name = "labelConstText";
            this.labelConstText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelConstText.Size = new System.Drawing.Size(0, 17);
            this.labelConstText.TabIndex = 83;
            this.labelConstText.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelDate
            // 
            this.labelDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDate.AutoSize = true;
            this.labelDate.BackColor = System.Drawing.Color.Transparent;
            this.labelDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelDate.Location = new System.Drawing.Point(615, 26);
            this.labelDate.Name = "labelDate";
            this.labelDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelDate.Size = new System.Drawing.Size(0, 17);
            this.labelDate.TabIndex = 1;
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panelChk
            // 
            this.panelChk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelChk.BackColor = System.Drawing.Color.White;
            this.panelChk.Controls.Add(this.labelPriceNum);
            this.panelChk.Controls.Add(this.labelDate);
            this.panelChk.Controls.Add(this.labelConstText);
            this.panelChk.Controls.Add(this.labelSpecNum);
            this.panelChk.Controls.Add(this.labelReciver);
            this.panelChk.Controls.Add(this.labelPriceText);
            this.panelChk.Controls.Add(this.labelSanadNum);
            this.panelChk.Controls.Add(this.labelDateText);
            this.panelChk.Controls.Add(this.labelPerferazh);
            this.panelChk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panelChk.Location = new System.Drawing.Point(7, 222);
            this.panelChk.Name = "panelChk";
            this.panelChk.Size = new System.Drawing.Size(782, 273);
            this.panelChk.TabIndex = 152;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnPrint.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btnPrint.Location = new System.Drawing.Point(683, 506);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnPrint.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnPrint.Size = new System.Drawing.Size(109, 60);
            this.btnPrint.TabIndex = 126;
            this.btnPrint.Tag = "sh.pr";
            this.btnPrint.Text = "پيش نمايش چاپ";
            this.btnPrint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button2.Location = new System.Drawing.Point(563, 506);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.Size = new System.Drawing.Size(60, 60);
            this.button2.TabIndex = 128;
            this.button2.Tag = "ex";
            this.button2.Text = "خروج";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button7
            // 
            this.button7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button7.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button7.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button7.Location = new System.Drawing.Point(623, 506);
            this.button7.Name = "button7";
            this.button7.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button7.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button7.Size = new System.Drawing.Size(60, 60);
            this.button7.TabIndex = 127;
            this.button7.Tag = "pr.ch";
            this.button7.Text = "چاپ چك";
            this.button7.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(7, 506);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 153;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frm_Chk_Print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.panelChk);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.panel1);
            this.Name = "frm_Chk_Print";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "چاپ چك";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Chk_Print_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Chk_Print_FormClosing);
            this.Resize += new System.EventHandler(this.frm_Chk_Print_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Chk_Print_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelChk)).EndInit();
            this.panelChk.ResumeLayout(false);
            this.panelChk.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIComboBox cmbChkNames;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox chkPerferash;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtPriceNum;
        private System.Windows.Forms.CheckBox chkSanadNum;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TextBox textBox11;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.CheckBox chkConstText;
        private System.Windows.Forms.Label labelPerferazh;
        private System.Windows.Forms.Label labelDateText;
        private System.Windows.Forms.Label labelSanadNum;
        private System.Windows.Forms.Label labelPriceNum;
        private System.Windows.Forms.Label labelPriceText;
        private System.Windows.Forms.Label labelReciver;
        private System.Windows.Forms.Label labelSpecNum;
        private System.Windows.Forms.Label labelConstText;
        private System.Windows.Forms.Label labelDate;
        private Janus.Windows.EditControls.UIGroupBox panelChk;
        private Janus.Windows.EditControls.UIButton btnPrint;
        private Janus.Windows.EditControls.UIButton button2;
        private Janus.Windows.EditControls.UIButton button7;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
