namespace CYVELIN
{
    partial class frmImportTafsealFromExcel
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_FilePath = new System.Windows.Forms.TextBox();
            this.btn_SelectFile = new Janus.Windows.EditControls.UIButton();
            this.dg_exel_data = new Janus.Windows.GridEX.GridEX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_cod = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_bed = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_bas = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_sharh = new System.Windows.Forms.ComboBox();
            this.btn_Import = new Janus.Windows.EditControls.UIButton();
            this.btn_Exit = new Janus.Windows.EditControls.UIButton();
            this.fileDialogSelectFile = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_exel_data)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txt_FilePath);
            this.panel1.Controls.Add(this.btn_SelectFile);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 42);
            this.panel1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(860, 14);
            this.label5.Name = "label5";
            this.label5.Text = "مسیر فایل:";
            // 
            // txt_FilePath
            // 
            this.txt_FilePath.Location = new System.Drawing.Point(140, 10);
            this.txt_FilePath.Name = "txt_FilePath";
            this.txt_FilePath.ReadOnly = true;
            this.txt_FilePath.Size = new System.Drawing.Size(710, 22);
            this.txt_FilePath.TabIndex = 1;
            // 
            // btn_SelectFile
            // 
            this.btn_SelectFile.Location = new System.Drawing.Point(8, 6);
            this.btn_SelectFile.Name = "btn_SelectFile";
            this.btn_SelectFile.Size = new System.Drawing.Size(120, 30);
            this.btn_SelectFile.TabIndex = 0;
            this.btn_SelectFile.Text = "انتخاب فایل";
            this.btn_SelectFile.Click += new System.EventHandler(this.btn_SelectFile_Click);
            // 
            // dg_exel_data
            // 
            this.dg_exel_data.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_exel_data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_exel_data.GroupByBoxVisible = false;
            this.dg_exel_data.Name = "dg_exel_data";
            this.dg_exel_data.RecordNavigator = true;
            this.dg_exel_data.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.TabIndex = 1;
            this.dg_exel_data.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cmb_cod);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cmb_bed);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.cmb_bas);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.cmb_sharh);
            this.panel2.Controls.Add(this.btn_Import);
            this.panel2.Controls.Add(this.btn_Exit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(940, 84);
            this.panel2.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(905, 14);
            this.label1.Name = "label1";
            this.label1.Text = "کد حساب:";
            // 
            // cmb_cod
            // 
            this.cmb_cod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_cod.Location = new System.Drawing.Point(780, 10);
            this.cmb_cod.Name = "cmb_cod";
            this.cmb_cod.Size = new System.Drawing.Size(120, 22);
            this.cmb_cod.Enter += new System.EventHandler(this.control_Enter);
            this.cmb_cod.Leave += new System.EventHandler(this.control_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(705, 14);
            this.label2.Name = "label2";
            this.label2.Text = "بدهکار:";
            // 
            // cmb_bed
            // 
            this.cmb_bed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_bed.Location = new System.Drawing.Point(580, 10);
            this.cmb_bed.Name = "cmb_bed";
            this.cmb_bed.Size = new System.Drawing.Size(120, 22);
            this.cmb_bed.Enter += new System.EventHandler(this.control_Enter);
            this.cmb_bed.Leave += new System.EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(505, 14);
            this.label3.Name = "label3";
            this.label3.Text = "بستانکار:";
            // 
            // cmb_bas
            // 
            this.cmb_bas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_bas.Location = new System.Drawing.Point(380, 10);
            this.cmb_bas.Name = "cmb_bas";
            this.cmb_bas.Size = new System.Drawing.Size(120, 22);
            this.cmb_bas.Enter += new System.EventHandler(this.control_Enter);
            this.cmb_bas.Leave += new System.EventHandler(this.control_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(305, 14);
            this.label4.Name = "label4";
            this.label4.Text = "شرح:";
            // 
            // cmb_sharh
            // 
            this.cmb_sharh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_sharh.Location = new System.Drawing.Point(180, 10);
            this.cmb_sharh.Name = "cmb_sharh";
            this.cmb_sharh.Size = new System.Drawing.Size(120, 22);
            this.cmb_sharh.Enter += new System.EventHandler(this.control_Enter);
            this.cmb_sharh.Leave += new System.EventHandler(this.control_Leave);
            // 
            // btn_Import
            // 
            this.btn_Import.Location = new System.Drawing.Point(820, 44);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Size = new System.Drawing.Size(112, 34);
            this.btn_Import.TabIndex = 10;
            this.btn_Import.Text = "ثبت در سند افتتاحیه";
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(720, 44);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(96, 34);
            this.btn_Exit.TabIndex = 11;
            this.btn_Exit.Text = "خروج";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // fileDialogSelectFile
            // 
            this.fileDialogSelectFile.Filter = "Excel (*.xlsx;*.xls)|*.xlsx;*.xls|CSV (*.csv;*.txt)|*.csv;*.txt";
            this.fileDialogSelectFile.FileOk += new System.ComponentModel.CancelEventHandler(this.fileDialogSelectFile_FileOk);
            // 
            // frmImportTafsealFromExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 520);
            this.Controls.Add(this.dg_exel_data);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmImportTafsealFromExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دریافت مانده حسابها از فایل اکسل";
            this.Load += new System.EventHandler(this.frmImportTafsealFromExcel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmImportTafsealFromExcel_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_exel_data)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_FilePath;
        private Janus.Windows.EditControls.UIButton btn_SelectFile;
        private Janus.Windows.GridEX.GridEX dg_exel_data;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_cod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_bed;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_bas;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmb_sharh;
        private Janus.Windows.EditControls.UIButton btn_Import;
        private Janus.Windows.EditControls.UIButton btn_Exit;
        private System.Windows.Forms.OpenFileDialog fileDialogSelectFile;
    }
}
