namespace CYVELIN
{
    partial class frm_re_coding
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_re_coding));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btn_enseraf_dar = new Janus.Windows.EditControls.UIButton();
            this.btn_sbt = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox1.Enabled = false;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = System.Drawing.Color.Gray;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(481, 151);
            this.textBox1.TabIndex = 0;
            this.textBox1.Tag = "";
            this.textBox1.Text = resources.GetString("textBox1.Text");
            // 
            // btn_enseraf_dar
            // 
            this.btn_enseraf_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_enseraf_dar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_enseraf_dar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_enseraf_dar.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_enseraf_dar.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_enseraf_dar.Location = new System.Drawing.Point(302, 158);
            this.btn_enseraf_dar.Name = "btn_enseraf_dar";
            this.btn_enseraf_dar.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Black;
            this.btn_enseraf_dar.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_enseraf_dar.Size = new System.Drawing.Size(60, 60);
            this.btn_enseraf_dar.TabIndex = 7;
            this.btn_enseraf_dar.Tag = "ca";
            this.btn_enseraf_dar.Text = "انصراف";
            this.btn_enseraf_dar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_enseraf_dar.Click += new System.EventHandler(this.btn_enseraf_dar_Click);
            // 
            // btn_sbt
            // 
            this.btn_sbt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sbt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_sbt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_sbt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_sbt.Location = new System.Drawing.Point(368, 158);
            this.btn_sbt.Name = "btn_sbt";
            this.btn_sbt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Black;
            this.btn_sbt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sbt.Size = new System.Drawing.Size(106, 60);
            this.btn_sbt.TabIndex = 6;
            this.btn_sbt.Tag = "sa";
            this.btn_sbt.Text = "انجام عملیات";
            this.btn_sbt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sbt.Click += new System.EventHandler(this.btn_sbt_Click);
            // 
            // frm_re_coding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 224);
            this.Controls.Add(this.btn_enseraf_dar);
            this.Controls.Add(this.btn_sbt);
            this.Controls.Add(this.textBox1);
            this.Name = "frm_re_coding";
            this.Text = "اصلاح کدینگ";
            this.Load += new System.EventHandler(this.frm_re_coding_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_re_coding_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_re_coding_FormClosing);
            this.Resize += new System.EventHandler(this.frm_re_coding_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private Janus.Windows.EditControls.UIButton btn_enseraf_dar;
        private Janus.Windows.EditControls.UIButton btn_sbt;
    }
}
