namespace CYVELIN
{
    partial class Calculator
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
            this.panelcalc = new Janus.Windows.EditControls.UIGroupBox();
            this.butsum = new System.Windows.Forms.Button();
            this.Out_show = new System.Windows.Forms.TextBox();
            this.but0 = new System.Windows.Forms.Button();
            this.buttonequal = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.buttagh = new System.Windows.Forms.Button();
            this.butmol = new System.Windows.Forms.Button();
            this.butmin = new System.Windows.Forms.Button();
            this.butDot = new System.Windows.Forms.Button();
            this.but9 = new System.Windows.Forms.Button();
            this.but8 = new System.Windows.Forms.Button();
            this.but7 = new System.Windows.Forms.Button();
            this.but4 = new System.Windows.Forms.Button();
            this.but5 = new System.Windows.Forms.Button();
            this.but6 = new System.Windows.Forms.Button();
            this.but3 = new System.Windows.Forms.Button();
            this.but2 = new System.Windows.Forms.Button();
            this.but1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.panelcalc)).BeginInit();
            this.panelcalc.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelcalc
            // 
            this.panelcalc.BackColor = System.Drawing.Color.Transparent;
            this.panelcalc.Controls.Add(this.butsum);
            this.panelcalc.Controls.Add(this.Out_show);
            this.panelcalc.Controls.Add(this.but0);
            this.panelcalc.Controls.Add(this.buttonequal);
            this.panelcalc.Controls.Add(this.button18);
            this.panelcalc.Controls.Add(this.button17);
            this.panelcalc.Controls.Add(this.button15);
            this.panelcalc.Controls.Add(this.button14);
            this.panelcalc.Controls.Add(this.button13);
            this.panelcalc.Controls.Add(this.button12);
            this.panelcalc.Controls.Add(this.button11);
            this.panelcalc.Controls.Add(this.button10);
            this.panelcalc.Controls.Add(this.button9);
            this.panelcalc.Controls.Add(this.button8);
            this.panelcalc.Controls.Add(this.button7);
            this.panelcalc.Controls.Add(this.button6);
            this.panelcalc.Controls.Add(this.buttagh);
            this.panelcalc.Controls.Add(this.butmol);
            this.panelcalc.Controls.Add(this.butmin);
            this.panelcalc.Controls.Add(this.butDot);
            this.panelcalc.Controls.Add(this.but9);
            this.panelcalc.Controls.Add(this.but8);
            this.panelcalc.Controls.Add(this.but7);
            this.panelcalc.Controls.Add(this.but4);
            this.panelcalc.Controls.Add(this.but5);
            this.panelcalc.Controls.Add(this.but6);
            this.panelcalc.Controls.Add(this.but3);
            this.panelcalc.Controls.Add(this.but2);
            this.panelcalc.Controls.Add(this.but1);
            this.panelcalc.Location = new System.Drawing.Point(2, 1);
            this.panelcalc.Name = "panelcalc";
            this.panelcalc.Size = new System.Drawing.Size(411, 261);
            this.panelcalc.TabIndex = 115;
            // 
            // butsum
            // 
            this.butsum.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.butsum.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.butsum.Location = new System.Drawing.Point(250, 219);
            this.butsum.Name = "butsum";
            this.butsum.Size = new System.Drawing.Size(74, 30);
            this.butsum.TabIndex = 3;
            this.butsum.Text = "+";
            this.butsum.UseVisualStyleBackColor = false;
            this.butsum.Click += new System.EventHandler(this.butsum_Click);
            // 
            // Out_show
            // 
            this.Out_show.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.Out_show.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Out_show.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Out_show.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Out_show.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.Out_show.Location = new System.Drawing.Point(7, 7);
            this.Out_show.Multiline = true;
            this.Out_show.Name = "Out_show";
            this.Out_show.ReadOnly = true;
            this.Out_show.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Out_show.Size = new System.Drawing.Size(398, 33);
            this.Out_show.TabIndex = 3;
            this.Out_show.TabStop = false;
            this.Out_show.Leave += new System.EventHandler(this.Out_show_Leave);
            this.Out_show.Enter += new System.EventHandler(this.Out_show_Enter);
            // 
            // but0
            // 
            this.but0.BackColor = System.Drawing.SystemColors.Control;
            this.but0.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.but0.Location = new System.Drawing.Point(7, 219);
            this.but0.Name = "but0";
            this.but0.Size = new System.Drawing.Size(152, 30);
            this.but0.TabIndex = 111;
            this.but0.Text = "0";
            this.but0.UseVisualStyleBackColor = true;
            this.but0.Click += new System.EventHandler(this.but0_Click);
            // 
            // buttonequal
            // 
            this.buttonequal.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttonequal.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonequal.Location = new System.Drawing.Point(331, 186);
            this.buttonequal.Name = "buttonequal";
            this.buttonequal.Size = new System.Drawing.Size(74, 63);
            this.buttonequal.TabIndex = 1;
            this.buttonequal.Text = "=";
            this.buttonequal.UseVisualStyleBackColor = false;
            this.buttonequal.Click += new System.EventHandler(this.buttonequal_Click);
            // 
            // button18
            // 
            this.button18.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.button18.Enabled = false;
            this.button18.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.button18.Location = new System.Drawing.Point(4, 46);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(78, 30);
            this.button18.TabIndex = 4;
            this.button18.Text = "MC";
            this.button18.UseVisualStyleBackColor = false;
            // 
            // button17
            // 
            this.button17.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.button17.Enabled = false;
            this.button17.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.button17.Location = new System.Drawing.Point(85, 46);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(78, 30);
            this.button17.TabIndex = 11;
            this.button17.Text = "MR";
            this.button17.UseVisualStyleBackColor = false;
            // 
            // button15
            // 
            this.button15.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.button15.Enabled = false;
            this.button15.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.button15.Location = new System.Drawing.Point(166, 46);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(78, 30);
            this.button15.TabIndex = 12;
            this.button15.Text = "MS";
            this.button15.UseVisualStyleBackColor = false;
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.button14.Enabled = false;
            this.button14.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.button14.Location = new System.Drawing.Point(247, 46);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(78, 30);
            this.button14.TabIndex = 13;
            this.button14.Text = "M+";
            this.button14.UseVisualStyleBackColor = false;
            // 
            // button13
            // 
            this.button13.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.button13.Enabled = false;
            this.button13.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.button13.Location = new System.Drawing.Point(328, 46);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(78, 30);
            this.button13.TabIndex = 14;
            this.button13.Text = "M-";
            this.button13.UseVisualStyleBackColor = false;
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.button12.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.button12.Location = new System.Drawing.Point(7, 90);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(74, 30);
            this.button12.TabIndex = 15;
            this.button12.Text = "←";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.button11.Enabled = false;
            this.button11.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.button11.Location = new System.Drawing.Point(88, 90);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(74, 30);
            this.button11.TabIndex = 15;
            this.button11.Text = "CE";
            this.button11.UseVisualStyleBackColor = false;
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.button10.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.button10.Location = new System.Drawing.Point(169, 90);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(74, 30);
            this.button10.TabIndex = 16;
            this.button10.Text = "C";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.button9.Enabled = false;
            this.button9.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.button9.Location = new System.Drawing.Point(250, 90);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(74, 30);
            this.button9.TabIndex = 17;
            this.button9.Text = "±";
            this.button9.UseVisualStyleBackColor = false;
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.button8.Enabled = false;
            this.button8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.button8.Location = new System.Drawing.Point(331, 90);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(74, 30);
            this.button8.TabIndex = 18;
            this.button8.Text = "Sqrt";
            this.button8.UseVisualStyleBackColor = false;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.button7.Enabled = false;
            this.button7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.button7.Location = new System.Drawing.Point(331, 122);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(74, 30);
            this.button7.TabIndex = 19;
            this.button7.Text = "%";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.button6.Enabled = false;
            this.button6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.button6.Location = new System.Drawing.Point(331, 154);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(74, 30);
            this.button6.TabIndex = 26;
            this.button6.Text = "1/x";
            this.button6.UseVisualStyleBackColor = false;
            // 
            // buttagh
            // 
            this.buttagh.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttagh.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.buttagh.Location = new System.Drawing.Point(250, 122);
            this.buttagh.Name = "buttagh";
            this.buttagh.Size = new System.Drawing.Size(74, 30);
            this.buttagh.TabIndex = 20;
            this.buttagh.Text = "/";
            this.buttagh.UseVisualStyleBackColor = false;
            this.buttagh.Click += new System.EventHandler(this.buttagh_Click);
            // 
            // butmol
            // 
            this.butmol.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.butmol.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.butmol.Location = new System.Drawing.Point(250, 154);
            this.butmol.Name = "butmol";
            this.butmol.Size = new System.Drawing.Size(74, 30);
            this.butmol.TabIndex = 21;
            this.butmol.Text = "*";
            this.butmol.UseVisualStyleBackColor = false;
            this.butmol.Click += new System.EventHandler(this.butmol_Click);
            // 
            // butmin
            // 
            this.butmin.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.butmin.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.butmin.Location = new System.Drawing.Point(250, 186);
            this.butmin.Name = "butmin";
            this.butmin.Size = new System.Drawing.Size(74, 30);
            this.butmin.TabIndex = 27;
            this.butmin.Text = "-";
            this.butmin.UseVisualStyleBackColor = false;
            this.butmin.Click += new System.EventHandler(this.butmin_Click);
            // 
            // butDot
            // 
            this.butDot.BackColor = System.Drawing.SystemColors.Control;
            this.butDot.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.butDot.Location = new System.Drawing.Point(168, 219);
            this.butDot.Name = "butDot";
            this.butDot.Size = new System.Drawing.Size(74, 30);
            this.butDot.TabIndex = 2;
            this.butDot.Text = ".";
            this.butDot.UseVisualStyleBackColor = true;
            this.butDot.Click += new System.EventHandler(this.butDot_Click);
            // 
            // but9
            // 
            this.but9.BackColor = System.Drawing.SystemColors.Control;
            this.but9.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.but9.Location = new System.Drawing.Point(169, 122);
            this.but9.Name = "but9";
            this.but9.Size = new System.Drawing.Size(74, 30);
            this.but9.TabIndex = 9;
            this.but9.Text = "9";
            this.but9.UseVisualStyleBackColor = true;
            this.but9.Click += new System.EventHandler(this.but9_Click);
            // 
            // but8
            // 
            this.but8.BackColor = System.Drawing.SystemColors.Control;
            this.but8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.but8.Location = new System.Drawing.Point(88, 122);
            this.but8.Name = "but8";
            this.but8.Size = new System.Drawing.Size(74, 30);
            this.but8.TabIndex = 8;
            this.but8.Text = "8";
            this.but8.UseVisualStyleBackColor = true;
            this.but8.Click += new System.EventHandler(this.but8_Click);
            // 
            // but7
            // 
            this.but7.BackColor = System.Drawing.SystemColors.Control;
            this.but7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.but7.Location = new System.Drawing.Point(7, 122);
            this.but7.Name = "but7";
            this.but7.Size = new System.Drawing.Size(74, 30);
            this.but7.TabIndex = 7;
            this.but7.Text = "7";
            this.but7.UseVisualStyleBackColor = true;
            this.but7.Click += new System.EventHandler(this.but7_Click);
            // 
            // but4
            // 
            this.but4.BackColor = System.Drawing.SystemColors.Control;
            this.but4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.but4.Location = new System.Drawing.Point(7, 154);
            this.but4.Name = "but4";
            this.but4.Size = new System.Drawing.Size(74, 30);
            this.but4.TabIndex = 4;
            this.but4.Text = "4";
            this.but4.UseVisualStyleBackColor = true;
            this.but4.Click += new System.EventHandler(this.but4_Click);
            // 
            // but5
            // 
            this.but5.BackColor = System.Drawing.SystemColors.Control;
            this.but5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.but5.Location = new System.Drawing.Point(88, 154);
            this.but5.Name = "but5";
            this.but5.Size = new System.Drawing.Size(74, 30);
            this.but5.TabIndex = 5;
            this.but5.Text = "5";
            this.but5.UseVisualStyleBackColor = true;
            this.but5.Click += new System.EventHandler(this.but5_Click);
            // 
            // but6
            // 
            this.but6.BackColor = System.Drawing.SystemColors.Control;
            this.but6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.but6.Location = new System.Drawing.Point(169, 154);
            this.but6.Name = "but6";
            this.but6.Size = new System.Drawing.Size(74, 30);
            this.but6.TabIndex = 6;
            this.but6.Text = "6";
            this.but6.UseVisualStyleBackColor = true;
            this.but6.Click += new System.EventHandler(this.but6_Click);
            // 
            // but3
            // 
            this.but3.BackColor = System.Drawing.SystemColors.Control;
            this.but3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.but3.Location = new System.Drawing.Point(169, 186);
            this.but3.Name = "but3";
            this.but3.Size = new System.Drawing.Size(74, 30);
            this.but3.TabIndex = 3;
            this.but3.Text = "3";
            this.but3.UseVisualStyleBackColor = true;
            this.but3.Click += new System.EventHandler(this.but3_Click);
            // 
            // but2
            // 
            this.but2.BackColor = System.Drawing.SystemColors.Control;
            this.but2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.but2.Location = new System.Drawing.Point(88, 186);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(74, 30);
            this.but2.TabIndex = 2;
            this.but2.Text = "2";
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // but1
            // 
            this.but1.BackColor = System.Drawing.SystemColors.Control;
            this.but1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            this.but1.Location = new System.Drawing.Point(7, 186);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(74, 30);
            this.but1.TabIndex = 11;
            this.but1.Text = "1";
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            // 
            // Calculator
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(416, 265);
            this.Controls.Add(this.panelcalc);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Calculator";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "ماشین حساب";
            this.Load += new System.EventHandler(this.Calculator_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Calculator_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Calculator_FormClosing);
            this.Resize += new System.EventHandler(this.Calculator_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Calculator_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelcalc)).EndInit();
            this.panelcalc.ResumeLayout(false);
            this.panelcalc.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox panelcalc;
        private System.Windows.Forms.TextBox Out_show;
        private System.Windows.Forms.Button but0;
        private System.Windows.Forms.Button buttonequal;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button buttagh;
        private System.Windows.Forms.Button butmol;
        private System.Windows.Forms.Button butmin;
        private System.Windows.Forms.Button butsum;
        private System.Windows.Forms.Button butDot;
        private System.Windows.Forms.Button but9;
        private System.Windows.Forms.Button but8;
        private System.Windows.Forms.Button but7;
        private System.Windows.Forms.Button but4;
        private System.Windows.Forms.Button but5;
        private System.Windows.Forms.Button but6;
        private System.Windows.Forms.Button but3;
        private System.Windows.Forms.Button but2;
        private System.Windows.Forms.Button but1;
    }
}
