using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



namespace CYVELIN
{
    partial class design_factor
    {
        private void InitializeComponentPart2()
        {
            this.tb_oyadkala.Value = 1;
            this.tb_oyadkala.ValueChanged += new System.EventHandler(this.tb_oyadkala_ValueChanged);
            this.tb_oyadkala.Enter += new System.EventHandler(this.tb_oyadkala_Enter);
            this.tb_oyadkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_oyadkala.Leave += new System.EventHandler(this.tb_oyadkala_Leave_1);
            // 
            // tb_oavma
            // 
            this.tb_oavma.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_oavma.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_oavma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_oavma.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_oavma.ForeColor = System.Drawing.Color.Maroon;
            this.tb_oavma.Location = new System.Drawing.Point(345, 88);
            this.tb_oavma.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tb_oavma.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_oavma.Name = "tb_oavma";
            this.tb_oavma.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_oavma.Size = new System.Drawing.Size(33, 21);
            this.tb_oavma.TabIndex = 105;
            this.tb_oavma.Tag = "null,in";
            this.tb_oavma.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tb_oavma.Value = 1;
            this.tb_oavma.ValueChanged += new System.EventHandler(this.tb_oavma_ValueChanged);
            this.tb_oavma.Enter += new System.EventHandler(this.tb_oavma_Enter);
            this.tb_oavma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_oavma.Leave += new System.EventHandler(this.tb_oavma_Leave);
            // 
            // tb_ofkol
            // 
            this.tb_ofkol.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_ofkol.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_ofkol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ofkol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_ofkol.ForeColor = System.Drawing.Color.Maroon;
            this.tb_ofkol.Location = new System.Drawing.Point(345, 65);
            this.tb_ofkol.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tb_ofkol.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_ofkol.Name = "tb_ofkol";
            this.tb_ofkol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_ofkol.Size = new System.Drawing.Size(34, 21);
            this.tb_ofkol.TabIndex = 112;
            this.tb_ofkol.Tag = "null,in";
            this.tb_ofkol.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tb_ofkol.Value = 1;
            this.tb_ofkol.ValueChanged += new System.EventHandler(this.tb_ofkol_ValueChanged);
            this.tb_ofkol.Enter += new System.EventHandler(this.tb_ofkol_Enter);
            this.tb_ofkol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_ofkol.Leave += new System.EventHandler(this.tb_ofkol_Leave);
            // 
            // chbx_punit
            // 
            this.chbx_punit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_punit.BackColor = System.Drawing.Color.Transparent;
            this.chbx_punit.Location = new System.Drawing.Point(446, 19);
            this.chbx_punit.Name = "chbx_punit";
            this.chbx_punit.Size = new System.Drawing.Size(113, 19);
            this.chbx_punit.TabIndex = 28;
            this.chbx_punit.Text = "چاپ واحد کالا";
            this.chbx_punit.CheckedChanged += new System.EventHandler(this.chbx_punit_CheckedChanged);
            // 
            // tb_wunit
            // 
            this.tb_wunit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_wunit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_wunit.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_wunit.Location = new System.Drawing.Point(386, 18);
            this.tb_wunit.MaxLength = 5;
            this.tb_wunit.Name = "tb_wunit";
            this.tb_wunit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_wunit.Size = new System.Drawing.Size(36, 20);
            this.tb_wunit.TabIndex = 67;
            this.tb_wunit.Tag = "null,ou";
            this.tb_wunit.Text = "0";
            this.tb_wunit.TextChanged += new System.EventHandler(this.tb_wunit_TextChanged);
            this.tb_wunit.Enter += new System.EventHandler(this.tb_wunit_Enter);
            this.tb_wunit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_wunit.Leave += new System.EventHandler(this.tb_wunit_Leave);
            // 
            // tb_okol
            // 
            this.tb_okol.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_okol.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_okol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_okol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_okol.ForeColor = System.Drawing.Color.Maroon;
            this.tb_okol.Location = new System.Drawing.Point(569, 115);
            this.tb_okol.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tb_okol.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_okol.Name = "tb_okol";
            this.tb_okol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_okol.Size = new System.Drawing.Size(32, 21);
            this.tb_okol.TabIndex = 98;
            this.tb_okol.Tag = "null,in";
            this.tb_okol.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tb_okol.Value = 1;
            this.tb_okol.ValueChanged += new System.EventHandler(this.tb_okol_ValueChanged);
            this.tb_okol.Enter += new System.EventHandler(this.tb_okol_Enter);
            this.tb_okol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_okol.Leave += new System.EventHandler(this.tb_okol_Leave);
            // 
            // tb_ounit
            // 
            this.tb_ounit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_ounit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_ounit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ounit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_ounit.ForeColor = System.Drawing.Color.Maroon;
            this.tb_ounit.Location = new System.Drawing.Point(345, 18);
            this.tb_ounit.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tb_ounit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_ounit.Name = "tb_ounit";
            this.tb_ounit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_ounit.Size = new System.Drawing.Size(33, 21);
            this.tb_ounit.TabIndex = 104;
            this.tb_ounit.Tag = "null,in";
            this.tb_ounit.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tb_ounit.Value = 1;
            this.tb_ounit.ValueChanged += new System.EventHandler(this.tb_ounit_ValueChanged);
            this.tb_ounit.Enter += new System.EventHandler(this.tb_ounit_Enter);
            this.tb_ounit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_ounit.Leave += new System.EventHandler(this.tb_ounit_Leave);
            // 
            // tb_optk
            // 
            this.tb_optk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_optk.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_optk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_optk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_optk.ForeColor = System.Drawing.Color.Maroon;
            this.tb_optk.Location = new System.Drawing.Point(345, 112);
            this.tb_optk.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tb_optk.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_optk.Name = "tb_optk";
            this.tb_optk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_optk.Size = new System.Drawing.Size(33, 21);
            this.tb_optk.TabIndex = 106;
            this.tb_optk.Tag = "null,in";
            this.tb_optk.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tb_optk.Value = 1;
            this.tb_optk.ValueChanged += new System.EventHandler(this.tb_optk_ValueChanged);
            this.tb_optk.Enter += new System.EventHandler(this.tb_optk_Enter);
            this.tb_optk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_optk.Leave += new System.EventHandler(this.tb_optk_Leave);
            // 
            // tb_ojoz
            // 
            this.tb_ojoz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_ojoz.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_ojoz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ojoz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_ojoz.ForeColor = System.Drawing.Color.Maroon;
            this.tb_ojoz.Location = new System.Drawing.Point(570, 142);
            this.tb_ojoz.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tb_ojoz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_ojoz.Name = "tb_ojoz";
            this.tb_ojoz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_ojoz.Size = new System.Drawing.Size(33, 21);
            this.tb_ojoz.TabIndex = 99;
            this.tb_ojoz.Tag = "null,in";
            this.tb_ojoz.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tb_ojoz.Value = 1;
            this.tb_ojoz.ValueChanged += new System.EventHandler(this.tb_ojoz_ValueChanged);
            this.tb_ojoz.Enter += new System.EventHandler(this.tb_ojoz_Enter);
            this.tb_ojoz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_ojoz.Leave += new System.EventHandler(this.tb_ojoz_Leave);
            // 
            // tb_otakh
            // 
            this.tb_otakh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_otakh.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_otakh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_otakh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_otakh.ForeColor = System.Drawing.Color.Maroon;
            this.tb_otakh.Location = new System.Drawing.Point(345, 135);
            this.tb_otakh.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tb_otakh.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_otakh.Name = "tb_otakh";
            this.tb_otakh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_otakh.Size = new System.Drawing.Size(33, 21);
            this.tb_otakh.TabIndex = 107;
            this.tb_otakh.Tag = "null,in";
            this.tb_otakh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tb_otakh.Value = 1;
            this.tb_otakh.ValueChanged += new System.EventHandler(this.tb_otakh_ValueChanged);
            this.tb_otakh.Enter += new System.EventHandler(this.tb_otakh_Enter);
            this.tb_otakh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_otakh.Leave += new System.EventHandler(this.tb_otakh_Leave);
            // 
            // label56
            // 
            this.label56.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(653, 120);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(22, 14);
            this.label56.TabIndex = 75;
            this.label56.Text = "کل";
            // 
            // tb_wkol
            // 
            this.tb_wkol.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_wkol.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_wkol.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_wkol.Location = new System.Drawing.Point(608, 117);
            this.tb_wkol.MaxLength = 5;
            this.tb_wkol.Name = "tb_wkol";
            this.tb_wkol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_wkol.Size = new System.Drawing.Size(37, 20);
            this.tb_wkol.TabIndex = 71;
            this.tb_wkol.Tag = "null,ou";
            this.tb_wkol.Text = "0";
            this.tb_wkol.TextChanged += new System.EventHandler(this.tb_wkol_TextChanged);
            this.tb_wkol.Enter += new System.EventHandler(this.tb_wkol_Enter);
            this.tb_wkol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_wkol.Leave += new System.EventHandler(this.tb_wkol_Leave);
            // 
            // rd_pnumb_jozkol
            // 
            this.rd_pnumb_jozkol.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rd_pnumb_jozkol.Location = new System.Drawing.Point(631, 94);
            this.rd_pnumb_jozkol.Name = "rd_pnumb_jozkol";
            this.rd_pnumb_jozkol.Size = new System.Drawing.Size(151, 20);
            this.rd_pnumb_jozkol.TabIndex = 27;
            this.rd_pnumb_jozkol.Text = "تعداد جزء و کل جدا از هم";
            this.rd_pnumb_jozkol.CheckedChanged += new System.EventHandler(this.uiRadioButton1_CheckedChanged);
            // 
            // rd_pnumbtxt
            // 
            this.rd_pnumbtxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rd_pnumbtxt.Location = new System.Drawing.Point(657, 72);
            this.rd_pnumbtxt.Name = "rd_pnumbtxt";
            this.rd_pnumbtxt.Size = new System.Drawing.Size(125, 16);
            this.rd_pnumbtxt.TabIndex = 26;
            this.rd_pnumbtxt.Text = "تعداد جزء و کل با هم";
            this.rd_pnumbtxt.CheckedChanged += new System.EventHandler(this.rd_pnumbtxt_CheckedChanged);
            // 
            // tb_ofjoz
            // 
            this.tb_ofjoz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_ofjoz.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_ofjoz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ofjoz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_ofjoz.ForeColor = System.Drawing.Color.Maroon;
            this.tb_ofjoz.Location = new System.Drawing.Point(345, 41);
            this.tb_ofjoz.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tb_ofjoz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_ofjoz.Name = "tb_ofjoz";
            this.tb_ofjoz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_ofjoz.Size = new System.Drawing.Size(34, 21);
            this.tb_ofjoz.TabIndex = 111;
            this.tb_ofjoz.Tag = "null,in";
            this.tb_ofjoz.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tb_ofjoz.Value = 1;
            this.tb_ofjoz.ValueChanged += new System.EventHandler(this.tb_ofjoz_ValueChanged);
            this.tb_ofjoz.Enter += new System.EventHandler(this.tb_ofjoz_Enter);
            this.tb_ofjoz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_ofjoz.Leave += new System.EventHandler(this.tb_ofjoz_Leave);
            // 
            // label55
            // 
            this.label55.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(654, 143);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(25, 14);
            this.label55.TabIndex = 74;
            this.label55.Text = "جزء";
            // 
            // tb_wjoz
            // 
            this.tb_wjoz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_wjoz.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_wjoz.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_wjoz.Location = new System.Drawing.Point(608, 142);
            this.tb_wjoz.MaxLength = 5;
            this.tb_wjoz.Name = "tb_wjoz";
            this.tb_wjoz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_wjoz.Size = new System.Drawing.Size(37, 20);
            this.tb_wjoz.TabIndex = 73;
            this.tb_wjoz.Tag = "null,ou";
            this.tb_wjoz.Text = "0";
            this.tb_wjoz.TextChanged += new System.EventHandler(this.tb_wjoz_TextChanged);
            this.tb_wjoz.Enter += new System.EventHandler(this.tb_wjoz_Enter);
            this.tb_wjoz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_wjoz.Leave += new System.EventHandler(this.tb_wjoz_Leave);
            // 
            // label47
            // 
            this.label47.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(565, 2);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(40, 14);
            this.label47.TabIndex = 110;
            this.label47.Text = "شماره";
            // 
            // tb_wnumbtxt
            // 
            this.tb_wnumbtxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_wnumbtxt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_wnumbtxt.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_wnumbtxt.Location = new System.Drawing.Point(608, 72);
            this.tb_wnumbtxt.MaxLength = 5;
            this.tb_wnumbtxt.Name = "tb_wnumbtxt";
            this.tb_wnumbtxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_wnumbtxt.Size = new System.Drawing.Size(37, 20);
            this.tb_wnumbtxt.TabIndex = 69;
            this.tb_wnumbtxt.Tag = "null,ou";
            this.tb_wnumbtxt.Text = "0";
            this.tb_wnumbtxt.TextChanged += new System.EventHandler(this.tb_wnumbtxt_TextChanged);
            this.tb_wnumbtxt.Enter += new System.EventHandler(this.tb_wnumbtxt_Enter);
            this.tb_wnumbtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_wnumbtxt.Leave += new System.EventHandler(this.tb_wnumbtxt_Leave);
            // 
            // tb_onumbtxt
            // 
            this.tb_onumbtxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_onumbtxt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_onumbtxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_onumbtxt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_onumbtxt.ForeColor = System.Drawing.Color.Maroon;
            this.tb_onumbtxt.Location = new System.Drawing.Point(567, 71);
            this.tb_onumbtxt.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tb_onumbtxt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_onumbtxt.Name = "tb_onumbtxt";
            this.tb_onumbtxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_onumbtxt.Size = new System.Drawing.Size(35, 21);
            this.tb_onumbtxt.TabIndex = 97;
            this.tb_onumbtxt.Tag = "null,in";
            this.tb_onumbtxt.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tb_onumbtxt.Value = 1;
            this.tb_onumbtxt.ValueChanged += new System.EventHandler(this.tb_onumbtxt_ValueChanged);
            this.tb_onumbtxt.Enter += new System.EventHandler(this.tb_onumbtxt_Enter);
            this.tb_onumbtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_onumbtxt.Leave += new System.EventHandler(this.tb_onumbtxt_Leave);
            // 
            // tb_onamkala
            // 
            this.tb_onamkala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_onamkala.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_onamkala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_onamkala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_onamkala.ForeColor = System.Drawing.Color.Maroon;
            this.tb_onamkala.Location = new System.Drawing.Point(567, 19);
            this.tb_onamkala.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tb_onamkala.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_onamkala.Name = "tb_onamkala";
            this.tb_onamkala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_onamkala.Size = new System.Drawing.Size(34, 21);
            this.tb_onamkala.TabIndex = 96;
            this.tb_onamkala.Tag = "null,in";
            this.tb_onamkala.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tb_onamkala.Value = 1;
            this.tb_onamkala.Enter += new System.EventHandler(this.tb_onamkala_Enter);
            this.tb_onamkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_onamkala.Leave += new System.EventHandler(this.tb_onamkala_Leave);
            // 
            // tb_obox
            // 
            this.tb_obox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_obox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_obox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_obox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_obox.ForeColor = System.Drawing.Color.Maroon;
            this.tb_obox.Location = new System.Drawing.Point(567, 44);
            this.tb_obox.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tb_obox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_obox.Name = "tb_obox";
            this.tb_obox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_obox.Size = new System.Drawing.Size(35, 21);
            this.tb_obox.TabIndex = 94;
            this.tb_obox.Tag = "null,in";
            this.tb_obox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tb_obox.Value = 1;
            this.tb_obox.Enter += new System.EventHandler(this.tb_obox_Enter);
            this.tb_obox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            // 
            // chbx_pmabkol
            // 
            this.chbx_pmabkol.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_pmabkol.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pmabkol.Location = new System.Drawing.Point(237, 18);
            this.chbx_pmabkol.Name = "chbx_pmabkol";
            this.chbx_pmabkol.Size = new System.Drawing.Size(99, 19);
            this.chbx_pmabkol.TabIndex = 91;
            this.chbx_pmabkol.Text = "چاپ مبلغ کل";
            // 
            // tb_wmabkol
            // 
            this.tb_wmabkol.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_wmabkol.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_wmabkol.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_wmabkol.Location = new System.Drawing.Point(165, 19);
            this.tb_wmabkol.MaxLength = 5;
            this.tb_wmabkol.Name = "tb_wmabkol";
            this.tb_wmabkol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_wmabkol.Size = new System.Drawing.Size(33, 20);
            this.tb_wmabkol.TabIndex = 92;
            this.tb_wmabkol.Tag = "null,ou";
            this.tb_wmabkol.Text = "0";
            this.tb_wmabkol.TextChanged += new System.EventHandler(this.tb_wmabkol_TextChanged);
            this.tb_wmabkol.Enter += new System.EventHandler(this.tb_wmabkol_Enter);
            this.tb_wmabkol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_wmabkol.Leave += new System.EventHandler(this.tb_wmabkol_Leave);
            // 
            // chbx_pfbox
            // 
            this.chbx_pfbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_pfbox.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pfbox.Location = new System.Drawing.Point(460, 158);
            this.chbx_pfbox.Name = "chbx_pfbox";
            this.chbx_pfbox.Size = new System.Drawing.Size(99, 19);
            this.chbx_pfbox.TabIndex = 88;
            this.chbx_pfbox.Text = "چاپ قیمت واحد";
            // 
            // tb_wfbox
            // 
            this.tb_wfbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_wfbox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_wfbox.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_wfbox.Location = new System.Drawing.Point(386, 158);
            this.tb_wfbox.MaxLength = 5;
            this.tb_wfbox.Name = "tb_wfbox";
            this.tb_wfbox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_wfbox.Size = new System.Drawing.Size(36, 20);
            this.tb_wfbox.TabIndex = 89;
            this.tb_wfbox.Tag = "null,ou";
            this.tb_wfbox.Text = "0";
            this.tb_wfbox.TextChanged += new System.EventHandler(this.tb_wfbox_TextChanged);
            this.tb_wfbox.Enter += new System.EventHandler(this.tb_wfbox_Enter);
            this.tb_wfbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_wfbox.Leave += new System.EventHandler(this.tb_wfbox_Leave);
            // 
            // chbx_pfkol
            // 
            this.chbx_pfkol.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_pfkol.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pfkol.Location = new System.Drawing.Point(474, 67);
            this.chbx_pfkol.Name = "chbx_pfkol";
            this.chbx_pfkol.Size = new System.Drawing.Size(85, 19);
            this.chbx_pfkol.TabIndex = 85;
            this.chbx_pfkol.Text = "چاپ فی کل";
            // 
            // tb_wfkol
            // 
            this.tb_wfkol.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_wfkol.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_wfkol.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_wfkol.Location = new System.Drawing.Point(386, 65);
            this.tb_wfkol.MaxLength = 5;
            this.tb_wfkol.Name = "tb_wfkol";
            this.tb_wfkol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_wfkol.Size = new System.Drawing.Size(36, 20);
            this.tb_wfkol.TabIndex = 86;
            this.tb_wfkol.Tag = "null,ou";
            this.tb_wfkol.Text = "0";
            this.tb_wfkol.TextChanged += new System.EventHandler(this.tb_wfkol_TextChanged);
            this.tb_wfkol.Enter += new System.EventHandler(this.tb_wfkol_Enter);
            this.tb_wfkol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_wfkol.Leave += new System.EventHandler(this.tb_wfkol_Leave);
            // 
            // chbx_pfjoz
            // 
            this.chbx_pfjoz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_pfjoz.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pfjoz.Location = new System.Drawing.Point(474, 42);
            this.chbx_pfjoz.Name = "chbx_pfjoz";
            this.chbx_pfjoz.Size = new System.Drawing.Size(85, 19);
            this.chbx_pfjoz.TabIndex = 82;
            this.chbx_pfjoz.Text = "چاپ فی جزء";
            // 
            // tb_wfjoz
            // 
            this.tb_wfjoz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_wfjoz.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_wfjoz.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_wfjoz.Location = new System.Drawing.Point(386, 41);
            this.tb_wfjoz.MaxLength = 5;
            this.tb_wfjoz.Name = "tb_wfjoz";
            this.tb_wfjoz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_wfjoz.Size = new System.Drawing.Size(36, 20);
            this.tb_wfjoz.TabIndex = 83;
            this.tb_wfjoz.Tag = "null,ou";
            this.tb_wfjoz.Text = "0";
            this.tb_wfjoz.TextChanged += new System.EventHandler(this.tb_wfjoz_TextChanged);
            this.tb_wfjoz.Enter += new System.EventHandler(this.tb_wfjoz_Enter);
            this.tb_wfjoz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_wfjoz.Leave += new System.EventHandler(this.tb_wfjoz_Leave);
            // 
            // label58
            // 
            this.label58.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(165, 5);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(23, 14);
            this.label58.TabIndex = 84;
            this.label58.Text = "cm";
            // 
            // chbx_pnamkala
            // 
            this.chbx_pnamkala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_pnamkala.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pnamkala.Location = new System.Drawing.Point(700, 20);
            this.chbx_pnamkala.Name = "chbx_pnamkala";
            this.chbx_pnamkala.Size = new System.Drawing.Size(82, 19);
            this.chbx_pnamkala.TabIndex = 79;
            this.chbx_pnamkala.Text = "چاپ نام کالا";
            // 
            // tb_wnamkala
            // 
            this.tb_wnamkala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_wnamkala.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_wnamkala.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_wnamkala.Location = new System.Drawing.Point(608, 19);
            this.tb_wnamkala.MaxLength = 5;
            this.tb_wnamkala.Name = "tb_wnamkala";
            this.tb_wnamkala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_wnamkala.Size = new System.Drawing.Size(37, 20);
            this.tb_wnamkala.TabIndex = 80;
            this.tb_wnamkala.Tag = "null,ou";
            this.tb_wnamkala.Text = "0";
            this.tb_wnamkala.TextChanged += new System.EventHandler(this.tb_wnamkala_TextChanged);
            this.tb_wnamkala.Enter += new System.EventHandler(this.tb_wnamkala_Enter);
            this.tb_wnamkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_wnamkala.Leave += new System.EventHandler(this.tb_wnamkala_Leave);
            // 
            // label50
            // 
            this.label50.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(608, 5);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(23, 14);
            this.label50.TabIndex = 68;
            this.label50.Text = "cm";
            // 
            // tb_wbox
            // 
            this.tb_wbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_wbox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_wbox.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_wbox.Location = new System.Drawing.Point(608, 44);
            this.tb_wbox.MaxLength = 5;
            this.tb_wbox.Name = "tb_wbox";
            this.tb_wbox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_wbox.Size = new System.Drawing.Size(37, 20);
            this.tb_wbox.TabIndex = 65;
            this.tb_wbox.Tag = "null,ou";
            this.tb_wbox.Text = "0";
            this.tb_wbox.TextChanged += new System.EventHandler(this.tb_wbox_TextChanged);
            this.tb_wbox.Enter += new System.EventHandler(this.tb_wbox_Enter);
            this.tb_wbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wbox_KeyDown);
            this.tb_wbox.Leave += new System.EventHandler(this.tb_wbox_Leave);
            // 
            // chbx_pbox
            // 
            this.chbx_pbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_pbox.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pbox.Location = new System.Drawing.Point(687, 45);
            this.chbx_pbox.Name = "chbx_pbox";
            this.chbx_pbox.Size = new System.Drawing.Size(95, 19);
            this.chbx_pbox.TabIndex = 25;
            this.chbx_pbox.Text = "چاپ ضریب کالا";
            this.chbx_pbox.CheckedChanged += new System.EventHandler(this.chbx_pbox_CheckedChanged);
            // 
            // stiViewer_print
            // 
            this.stiViewer_print.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stiViewer_print.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.stiViewer_print.Location = new System.Drawing.Point(0, 230);
            this.stiViewer_print.Name = "stiViewer_print";
            this.stiViewer_print.PageViewMode = Stimulsoft.Report.Viewer.StiPageViewMode.SinglePage;
            this.stiViewer_print.Report = null;
            this.stiViewer_print.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.stiViewer_print.ShowBookmarksPanel = false;
            this.stiViewer_print.ShowCloseButton = false;
            this.stiViewer_print.ShowContextMenu = false;
            this.stiViewer_print.ShowDotMatrixModeButton = false;
            this.stiViewer_print.ShowEditor = false;
            this.stiViewer_print.ShowEditorTool = false;
            this.stiViewer_print.ShowExport = false;
            this.stiViewer_print.ShowFind = false;
            this.stiViewer_print.ShowFindTool = false;
            this.stiViewer_print.ShowFullScreen = false;
            this.stiViewer_print.ShowOpen = false;
            this.stiViewer_print.ShowPageControl = false;
            this.stiViewer_print.ShowPageDelete = false;
            this.stiViewer_print.ShowPageDesign = false;
            this.stiViewer_print.ShowPageNew = false;
            this.stiViewer_print.ShowPageSize = false;
            this.stiViewer_print.ShowPageViewMode = false;
            this.stiViewer_print.ShowSave = false;
            this.stiViewer_print.ShowSendEMail = false;
            this.stiViewer_print.ShowSendEMailDocumentFile = false;
            this.stiViewer_print.ShowThumbsPanel = false;
            this.stiViewer_print.ShowViewModeContinuous = false;
            this.stiViewer_print.ShowViewModeMultiplePages = false;
            this.stiViewer_print.ShowViewModeSinglePage = false;
            this.stiViewer_print.ShowZoom = false;
            this.stiViewer_print.ShowZoomMultiplePages = false;
            this.stiViewer_print.ShowZoomOnePage = false;
            this.stiViewer_print.ShowZoomPageWidth = false;
            this.stiViewer_print.ShowZoomTwoPages = false;
            this.stiViewer_print.Size = new System.Drawing.Size(788, 295);
            this.stiViewer_print.TabIndex = 13;
            this.stiViewer_print.ThumbsPanelEnabled = false;
            this.stiViewer_print.Load += new System.EventHandler(this.stiViewer_print_Load);
            // 
            // grbx_factortype
            // 
            this.grbx_factortype.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grbx_factortype.BackColor = System.Drawing.Color.Transparent;
            this.grbx_factortype.Controls.Add(this.chbx_active_pstimal);
            this.grbx_factortype.Controls.Add(this.tb_or_preview);
            this.grbx_factortype.Controls.Add(this.tb_psize_preview);
            this.grbx_factortype.Controls.Add(this.label42);
            this.grbx_factortype.Controls.Add(this.label41);
            this.grbx_factortype.Controls.Add(this.label9);
            this.grbx_factortype.Location = new System.Drawing.Point(0, 0);
            this.grbx_factortype.Name = "grbx_factortype";
            this.grbx_factortype.Size = new System.Drawing.Size(788, 40);
            this.grbx_factortype.TabIndex = 5;
            this.grbx_factortype.Text = "انتخاب شکل فاکتور";
            // 
            // chbx_active_pstimal
            // 
            this.chbx_active_pstimal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbx_active_pstimal.BackColor = System.Drawing.Color.Transparent;
            this.chbx_active_pstimal.Location = new System.Drawing.Point(601, 15);
            this.chbx_active_pstimal.Name = "chbx_active_pstimal";
            this.chbx_active_pstimal.Size = new System.Drawing.Size(176, 18);
            this.chbx_active_pstimal.TabIndex = 54;
            this.chbx_active_pstimal.Text = "فعال بودن تنظیمات چاپ فاکتور";
            this.chbx_active_pstimal.CheckedChanged += new System.EventHandler(this.chbx_active_pstimal_CheckedChanged);
            // 
            // tb_or_preview
            // 
            this.tb_or_preview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_or_preview.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_or_preview.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_or_preview.ForeColor = System.Drawing.Color.Maroon;
            this.tb_or_preview.Location = new System.Drawing.Point(7, 11);
            this.tb_or_preview.Name = "tb_or_preview";
            this.tb_or_preview.ReadOnly = true;
            this.tb_or_preview.Size = new System.Drawing.Size(55, 21);
            this.tb_or_preview.TabIndex = 53;
            this.tb_or_preview.Tag = "label42,ou";
            this.tb_or_preview.Visible = false;
            // 
            // tb_psize_preview
            // 
            this.tb_psize_preview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_psize_preview.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_psize_preview.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_psize_preview.ForeColor = System.Drawing.Color.Maroon;
            this.tb_psize_preview.Location = new System.Drawing.Point(137, 12);
            this.tb_psize_preview.Name = "tb_psize_preview";
            this.tb_psize_preview.ReadOnly = true;
            this.tb_psize_preview.Size = new System.Drawing.Size(38, 21);
            this.tb_psize_preview.TabIndex = 52;
            this.tb_psize_preview.Tag = "label41,ou";
            this.tb_psize_preview.Visible = false;
            // 
            // label42
            // 
            this.label42.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(66, 12);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(63, 14);
            this.label42.TabIndex = 51;
            this.label42.Text = "جهت چاپ:";
            this.label42.Visible = false;
            // 
            // label41
            // 
            this.label41.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(178, 15);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(69, 14);
            this.label41.TabIndex = 50;
            this.label41.Text = "اندازه کاغذ :";
            this.label41.Visible = false;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(534, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 14);
            this.label9.TabIndex = 12;
            this.label9.Text = "نوع فاکتور :\r\n";
            this.label9.Visible = false;
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiTabPage1.Controls.Add(this.A5stiViewer_print);
            this.uiTabPage1.Controls.Add(this.uiGroupBox9);
            this.uiTabPage1.Controls.Add(this.uiGroupBox7);
            this.uiTabPage1.Location = new System.Drawing.Point(1, 24);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(788, 530);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "A5 طراحی شکل فاکتور";
            // 
            // A5stiViewer_print
            // 
            this.A5stiViewer_print.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.A5stiViewer_print.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.A5stiViewer_print.Location = new System.Drawing.Point(0, 223);
            this.A5stiViewer_print.Name = "A5stiViewer_print";
            this.A5stiViewer_print.PageViewMode = Stimulsoft.Report.Viewer.StiPageViewMode.SinglePage;
            this.A5stiViewer_print.Report = null;
            this.A5stiViewer_print.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5stiViewer_print.ShowBookmarksPanel = false;
            this.A5stiViewer_print.ShowCloseButton = false;
            this.A5stiViewer_print.ShowContextMenu = false;
            this.A5stiViewer_print.ShowDotMatrixModeButton = false;
            this.A5stiViewer_print.ShowEditor = false;
            this.A5stiViewer_print.ShowEditorTool = false;
            this.A5stiViewer_print.ShowExport = false;
            this.A5stiViewer_print.ShowFind = false;
            this.A5stiViewer_print.ShowFindTool = false;
            this.A5stiViewer_print.ShowFullScreen = false;
            this.A5stiViewer_print.ShowOpen = false;
            this.A5stiViewer_print.ShowPageControl = false;
            this.A5stiViewer_print.ShowPageDelete = false;
            this.A5stiViewer_print.ShowPageDesign = false;
            this.A5stiViewer_print.ShowPageNew = false;
            this.A5stiViewer_print.ShowPageSize = false;
            this.A5stiViewer_print.ShowPageViewMode = false;
            this.A5stiViewer_print.ShowSave = false;
            this.A5stiViewer_print.ShowSendEMail = false;
            this.A5stiViewer_print.ShowSendEMailDocumentFile = false;
            this.A5stiViewer_print.ShowThumbsPanel = false;
            this.A5stiViewer_print.ShowViewModeContinuous = false;
            this.A5stiViewer_print.ShowViewModeMultiplePages = false;
            this.A5stiViewer_print.ShowViewModeSinglePage = false;
            this.A5stiViewer_print.ShowZoom = false;
            this.A5stiViewer_print.ShowZoomMultiplePages = false;
            this.A5stiViewer_print.ShowZoomOnePage = false;
            this.A5stiViewer_print.ShowZoomPageWidth = false;
            this.A5stiViewer_print.ShowZoomTwoPages = false;
            this.A5stiViewer_print.Size = new System.Drawing.Size(788, 295);
            this.A5stiViewer_print.TabIndex = 24;
            this.A5stiViewer_print.ThumbsPanelEnabled = false;
            // 
            // uiGroupBox9
            // 
            this.uiGroupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox9.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox9.Controls.Add(this.panel2);
            this.uiGroupBox9.Controls.Add(this.label12);
            this.uiGroupBox9.Controls.Add(this.label13);
            this.uiGroupBox9.Controls.Add(this.label14);
            this.uiGroupBox9.Controls.Add(this.label15);
            this.uiGroupBox9.Controls.Add(this.A5tb_omabkol);
            this.uiGroupBox9.Controls.Add(this.A5chbx_pptk);
            this.uiGroupBox9.Controls.Add(this.A5tb_wyadkala);
            this.uiGroupBox9.Controls.Add(this.A5tb_wptk);
            this.uiGroupBox9.Controls.Add(this.A5chbx_pyadkala);
            this.uiGroupBox9.Controls.Add(this.A5chbx_pavma);
            this.uiGroupBox9.Controls.Add(this.A5chbx_peuprice);
            this.uiGroupBox9.Controls.Add(this.A5tb_wtakh);
            this.uiGroupBox9.Controls.Add(this.A5tb_weuprice);
            this.uiGroupBox9.Controls.Add(this.A5tb_wavma);
            this.uiGroupBox9.Controls.Add(this.A5tb_oeuprice);
            this.uiGroupBox9.Controls.Add(this.A5chbx_ptakhkala);
            this.uiGroupBox9.Controls.Add(this.A5tb_ofbox);
            this.uiGroupBox9.Controls.Add(this.A5tb_oyadkala);
            this.uiGroupBox9.Controls.Add(this.A5tb_oavma);
            this.uiGroupBox9.Controls.Add(this.A5tb_ofkol);
            this.uiGroupBox9.Controls.Add(this.A5chbx_punit);
            this.uiGroupBox9.Controls.Add(this.A5tb_wunit);
            this.uiGroupBox9.Controls.Add(this.A5tb_okol);
            this.uiGroupBox9.Controls.Add(this.A5tb_ounit);
            this.uiGroupBox9.Controls.Add(this.A5tb_optk);
            this.uiGroupBox9.Controls.Add(this.A5tb_ojoz);
            this.uiGroupBox9.Controls.Add(this.A5tb_otakh);
            this.uiGroupBox9.Controls.Add(this.label17);
            this.uiGroupBox9.Controls.Add(this.A5tb_wkol);
            this.uiGroupBox9.Controls.Add(this.A5rd_pnumb_jozkol);
            this.uiGroupBox9.Controls.Add(this.A5rd_pnumbtxt);
            this.uiGroupBox9.Controls.Add(this.A5tb_ofjoz);
            this.uiGroupBox9.Controls.Add(this.label18);
            this.uiGroupBox9.Controls.Add(this.A5tb_wjoz);
            this.uiGroupBox9.Controls.Add(this.label19);
            this.uiGroupBox9.Controls.Add(this.A5tb_wnumbtxt);
            this.uiGroupBox9.Controls.Add(this.A5tb_onumbtxt);
            this.uiGroupBox9.Controls.Add(this.A5tb_onamkala);
            this.uiGroupBox9.Controls.Add(this.A5tb_obox);
            this.uiGroupBox9.Controls.Add(this.A5chbx_pmabkol);
            this.uiGroupBox9.Controls.Add(this.A5tb_wmabkol);
            this.uiGroupBox9.Controls.Add(this.A5chbx_pfbox);
            this.uiGroupBox9.Controls.Add(this.A5tb_wfbox);
            this.uiGroupBox9.Controls.Add(this.A5chbx_pfkol);
            this.uiGroupBox9.Controls.Add(this.A5tb_wfkol);
        }

    }
	
}
