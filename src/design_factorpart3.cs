/*
 * Positions, labels, value ranges and Enter/KeyDown/Leave handlers for the form's settings
 * controls.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class design_factor : orginal1
    {
        /// <summary>
        /// The two font-size spinners run 5–24 and start at 9; the other spinners run 1–15 and
        /// start at 1.
        /// </summary>
        void InitializeComponentPart3()
        {
            uiGroupBox9.Controls.Add(A5chbx_pfjoz);
            uiGroupBox9.Controls.Add(A5tb_wfjoz);
            uiGroupBox9.Controls.Add(label20);
            uiGroupBox9.Controls.Add(A5chbx_pnamkala);
            uiGroupBox9.Controls.Add(A5tb_wnamkala);
            uiGroupBox9.Controls.Add(label21);
            uiGroupBox9.Controls.Add(A5tb_wbox);
            uiGroupBox9.Controls.Add(A5chbx_pbox);
            //               
            // uiGroupBox9    
            // 
            uiGroupBox9.Location = new Point(0, 40);
            uiGroupBox9.Name = "uiGroupBox9";
            uiGroupBox9.Size = new Size(788, 182);
            uiGroupBox9.TabIndex = 23;
            uiGroupBox9.Text = "تنظیمات ";
            // 
            // panel2
            // 
            panel2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            panel2.BackColor = Color.Transparent;
            panel2.Controls.Add(A5chbx_pyad_kasr_ezafe);
            panel2.Controls.Add(A5chbx_pyad_footer);
            panel2.Controls.Add(A5chbx_color_title);
            panel2.Controls.Add(A5chbx_pvnam_title);
            panel2.Controls.Add(label10);
            panel2.Controls.Add(A5nupd_sizeftxt);
            panel2.Controls.Add(A5nupd_sizefnumber);
            panel2.Controls.Add(label11);
            panel2.ForeColor = Color.SteelBlue;
            panel2.Location = new Point(0, 88);
            panel2.Name = "panel2";
            panel2.Size = new Size(339, 96);
            panel2.TabIndex = 119;
            // 
            // A5chbx_pyad_kasr_ezafe
            // 
            A5chbx_pyad_kasr_ezafe.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5chbx_pyad_kasr_ezafe.BackColor = Color.Transparent;
            A5chbx_pyad_kasr_ezafe.Location = new Point(136, 74);
            A5chbx_pyad_kasr_ezafe.Name = "A5chbx_pyad_kasr_ezafe";
            A5chbx_pyad_kasr_ezafe.Size = new Size(200, 19);
            A5chbx_pyad_kasr_ezafe.TabIndex = 118;
            A5chbx_pyad_kasr_ezafe.Text = "چاپ یادداشت کسر و اضافه فاکتور";
            // 
            // A5chbx_pyad_footer
            // 
            A5chbx_pyad_footer.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5chbx_pyad_footer.BackColor = Color.Transparent;
            A5chbx_pyad_footer.Location = new Point(136, 52);
            A5chbx_pyad_footer.Name = "A5chbx_pyad_footer";
            A5chbx_pyad_footer.Size = new Size(200, 19);
            A5chbx_pyad_footer.TabIndex = 61;
            A5chbx_pyad_footer.Text = "چاپ یادداشت فاکتور در انتهای فاکتور";
            // 
            // A5chbx_color_title
            // 
            A5chbx_color_title.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5chbx_color_title.BackColor = Color.Transparent;
            A5chbx_color_title.Location = new Point(179, 5);
            A5chbx_color_title.Name = "A5chbx_color_title";
            A5chbx_color_title.Size = new Size(157, 19);
            A5chbx_color_title.TabIndex = 20;
            A5chbx_color_title.Text = "رنگی بودن متن عناوین کالا";
            // 
            // A5chbx_pvnam_title
            // 
            A5chbx_pvnam_title.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5chbx_pvnam_title.BackColor = Color.Transparent;
            A5chbx_pvnam_title.Location = new Point(160, 28);
            A5chbx_pvnam_title.Name = "A5chbx_pvnam_title";
            A5chbx_pvnam_title.Size = new Size(176, 19);
            A5chbx_pvnam_title.TabIndex = 62;
            A5chbx_pvnam_title.Text = "چاپ نام ویزیتور در ابتدای فاکتور";
            // 
            // label10
            // 
            label10.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label10.AutoSize = true;
            label10.Location = new Point(6, 8);
            label10.Name = "label10";
            label10.Size = new Size(104, 14);
            label10.TabIndex = 16;
            label10.Text = "اندازه فونت متن ها:";
            // 
            // A5nupd_sizeftxt
            // 
            A5nupd_sizeftxt.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5nupd_sizeftxt.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5nupd_sizeftxt.Location = new Point(39, 25);
            A5nupd_sizeftxt.Maximum = new decimal(new int[] {24, 0 ,0 ,0 });
            A5nupd_sizeftxt.Minimum = new decimal(new int[] {5, 0, 0, 0});
            A5nupd_sizeftxt.Name = "A5nupd_sizeftxt";
            A5nupd_sizeftxt.Size = new Size(36, 21);
            A5nupd_sizeftxt.TabIndex = 17;
            A5nupd_sizeftxt.Value = new decimal(new int[] { 9, 0, 0, 0 });
            A5nupd_sizeftxt.Enter += A5nupd_sizeftxt_Enter;
            A5nupd_sizeftxt.KeyDown += A5nupd_sizeftxt_KeyDown;
            A5nupd_sizeftxt.Leave += A5nupd_sizeftxt_Leave;
            // 
            // A5nupd_sizefnumber
            // 
            A5nupd_sizefnumber.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5nupd_sizefnumber.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5nupd_sizefnumber.Location = new Point(39, 65);
            A5nupd_sizefnumber.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            A5nupd_sizefnumber.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            A5nupd_sizefnumber.Name = "A5nupd_sizefnumber";
            A5nupd_sizefnumber.Size = new Size(36, 21);
            A5nupd_sizefnumber.TabIndex = 19;
            A5nupd_sizefnumber.Value = new decimal(new int[] {9, 0,0,0});
            A5nupd_sizefnumber.Enter += A5nupd_sizefnumber_Enter;
            A5nupd_sizefnumber.KeyDown += A5nupd_sizefnumber_KeyDown;
            A5nupd_sizefnumber.Leave += A5nupd_sizefnumber_Leave;
            // 
            // label11
            // 
            label11.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label11.AutoSize = true;
            label11.Location = new Point(15, 48);
            label11.Name = "label11";
            label11.Size = new Size(95, 14);
            label11.TabIndex = 18;
            label11.Text = "اندازه فونت اعداد:";
            // 
            // label12
            // 
            label12.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = Color.Maroon;
            label12.Location = new Point(640, 163);
            label12.Name = "label12";
            label12.Size = new Size(146, 14);
            label12.TabIndex = 116;
            label12.Text = "مشاهده پیش نمایش F5";
            // 
            // label13
            // 
            label13.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label13.AutoSize = true;
            label13.Location = new Point(340, 3);
            label13.Name = "label13";
            label13.Size = new Size(40, 14);
            label13.TabIndex = 117;
            label13.Text = "شماره";
            // 
            // label14
            // 
            label14.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label14.AutoSize = true;
            label14.Location = new Point(392, 5);
            label14.Name = "label14";
            label14.Size = new Size(23, 14);
            label14.TabIndex = 116;
            label14.Text = "cm";
            // 
            // label15
            // 
            label15.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label15.AutoSize = true;
            label15.Location = new Point(114, 3);
            label15.Name = "label15";
            label15.Size = new Size(40, 14);
            label15.TabIndex = 115;
            label15.Text = "شماره";
            // 
            // A5tb_omabkol
            // 
            A5tb_omabkol.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_omabkol.BackColor = Color.WhiteSmoke;
            A5tb_omabkol.BorderStyle = BorderStyle.FixedSingle;
            A5tb_omabkol.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5tb_omabkol.ForeColor = Color.Maroon;
            A5tb_omabkol.Location = new Point(122, 19);
            A5tb_omabkol.Maximum = new decimal(new int[] {15, 0, 0, 0});
            A5tb_omabkol.Minimum = new decimal(new int[] {1, 0, 0, 0});
            A5tb_omabkol.Name = "A5tb_omabkol";
            A5tb_omabkol.RightToLeft = RightToLeft.No;
            A5tb_omabkol.Size = new Size(32, 21);
            A5tb_omabkol.TabIndex = 114;
            A5tb_omabkol.UpDownAlign = LeftRightAlignment.Left;
            A5tb_omabkol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_omabkol.Enter += A5tb_omabkol_Enter;
            A5tb_omabkol.Leave += A5tb_omabkol_Leave;
            // 
            // A5chbx_pptk
            // 
            A5chbx_pptk.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5chbx_pptk.BackColor = Color.Transparent;
            A5chbx_pptk.Location = new Point(429, 112);
            A5chbx_pptk.Name = "A5chbx_pptk";
            A5chbx_pptk.Size = new Size(130, 19);
            A5chbx_pptk.TabIndex = 24;
            A5chbx_pptk.Text = "چاپ درصد تخفیف کالا";
            // 
            // A5tb_wyadkala
            // 
            A5tb_wyadkala.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_wyadkala.BackColor = Color.WhiteSmoke;
            A5tb_wyadkala.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_wyadkala.Location = new Point(162, 65);
            A5tb_wyadkala.MaxLength = 5;
            A5tb_wyadkala.Name = "A5tb_wyadkala";
            A5tb_wyadkala.RightToLeft = RightToLeft.No;
            A5tb_wyadkala.Size = new Size(36, 20);
            A5tb_wyadkala.TabIndex = 57;
            A5tb_wyadkala.Text = "0";
            A5tb_wyadkala.Enter += A5tb_wyadkala_Enter;
            A5tb_wyadkala.KeyDown += A5tb_wyadkala_KeyDown;
            A5tb_wyadkala.Leave += A5tb_wyadkala_Leave;
            // 
            // A5tb_wptk
            // 
            A5tb_wptk.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_wptk.BackColor = Color.WhiteSmoke;
            A5tb_wptk.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_wptk.Location = new Point(386, 112);
            A5tb_wptk.MaxLength = 5;
            A5tb_wptk.Name = "A5tb_wptk";
            A5tb_wptk.RightToLeft = RightToLeft.No;
            A5tb_wptk.Size = new Size(36, 20);
            A5tb_wptk.TabIndex = 63;
            A5tb_wptk.Text = "0";
            A5tb_wptk.Enter += A5tb_wptk_Enter;
            A5tb_wptk.KeyDown += A5tb_wptk_KeyDown;
            A5tb_wptk.Leave += A5tb_wptk_Leave;
            // 
            // A5chbx_pyadkala
            // 
            A5chbx_pyadkala.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5chbx_pyadkala.BackColor = Color.Transparent;
            A5chbx_pyadkala.Location = new Point(221, 66);
            A5chbx_pyadkala.Name = "A5chbx_pyadkala";
            A5chbx_pyadkala.Size = new Size(115, 19);
            A5chbx_pyadkala.TabIndex = 22;
            A5chbx_pyadkala.Text = "چاپ یادداشت کالا";
            // 
            // A5chbx_pavma
            // 
            A5chbx_pavma.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5chbx_pavma.BackColor = Color.Transparent;
            A5chbx_pavma.Location = new Point(435, 89);
            A5chbx_pavma.Name = "A5chbx_pavma";
            A5chbx_pavma.Size = new Size(124, 19);
            A5chbx_pavma.TabIndex = 21;
            A5chbx_pavma.Text = "چاپ عوارض و مالیات";
            // 
            // A5chbx_peuprice
            // 
            A5chbx_peuprice.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5chbx_peuprice.BackColor = Color.Transparent;
            A5chbx_peuprice.Location = new Point(201, 43);
            A5chbx_peuprice.Name = "A5chbx_peuprice";
            A5chbx_peuprice.Size = new Size(135, 19);
            A5chbx_peuprice.TabIndex = 76;
            A5chbx_peuprice.Text = "چاپ قیمت مصرف کننده";
            // 
            // A5tb_wtakh
            // 
            A5tb_wtakh.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_wtakh.BackColor = Color.WhiteSmoke;
            A5tb_wtakh.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_wtakh.Location = new Point(385, 135);
            A5tb_wtakh.MaxLength = 5;
            A5tb_wtakh.Name = "A5tb_wtakh";
            A5tb_wtakh.RightToLeft = RightToLeft.No;
            A5tb_wtakh.Size = new Size(36, 20);
            A5tb_wtakh.TabIndex = 59;
            A5tb_wtakh.Text = "0";
            A5tb_wtakh.Enter += A5tb_wtakh_Enter;
            A5tb_wtakh.KeyDown += A5tb_wtakh_KeyDown;
            A5tb_wtakh.Leave += A5tb_wtakh_Leave;
            // 
            // A5tb_weuprice
            // 
            A5tb_weuprice.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_weuprice.BackColor = Color.WhiteSmoke;
            A5tb_weuprice.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_weuprice.Location = new Point(162, 42);
            A5tb_weuprice.MaxLength = 5;
            A5tb_weuprice.Name = "A5tb_weuprice";
            A5tb_weuprice.RightToLeft = RightToLeft.No;
            A5tb_weuprice.Size = new Size(36, 20);
            A5tb_weuprice.TabIndex = 77;
            A5tb_weuprice.Text = "0";
            A5tb_weuprice.Enter += A5tb_weuprice_Enter;
            A5tb_weuprice.KeyDown += A5tb_weuprice_KeyDown;
            A5tb_weuprice.Leave += A5tb_weuprice_Leave;
            // 
            // A5tb_wavma
            // 
            A5tb_wavma.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_wavma.BackColor = Color.WhiteSmoke;
            A5tb_wavma.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_wavma.Location = new Point(386, 88);
            A5tb_wavma.MaxLength = 5;
            A5tb_wavma.Name = "A5tb_wavma";
            A5tb_wavma.RightToLeft = RightToLeft.No;
            A5tb_wavma.Size = new Size(36, 20);
            A5tb_wavma.TabIndex = 55;
            A5tb_wavma.Text = "0";
            A5tb_wavma.Enter += A5tb_wavma_Enter;
            A5tb_wavma.KeyDown += A5tb_wavma_KeyDown;
            A5tb_wavma.Leave += A5tb_wavma_Leave;
            // 
            // A5tb_oeuprice
            // 
            A5tb_oeuprice.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_oeuprice.BackColor = Color.WhiteSmoke;
            A5tb_oeuprice.BorderStyle = BorderStyle.FixedSingle;
            A5tb_oeuprice.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5tb_oeuprice.ForeColor = Color.Maroon;
            A5tb_oeuprice.Location = new Point(122, 42);
            A5tb_oeuprice.Maximum = new decimal(new int[] {15, 0, 0, 0});
            A5tb_oeuprice.Minimum = new decimal(new int[] {1, 0, 0, 0});
            A5tb_oeuprice.Name = "A5tb_oeuprice";
            A5tb_oeuprice.RightToLeft = RightToLeft.No;
            A5tb_oeuprice.Size = new Size(33, 21);
            A5tb_oeuprice.TabIndex = 108;
            A5tb_oeuprice.UpDownAlign = LeftRightAlignment.Left;
            A5tb_oeuprice.Value = new decimal(new int[] {1, 0, 0, 0});
            A5tb_oeuprice.Enter += A5tb_oeuprice_Enter;
            A5tb_oeuprice.Leave += A5tb_oeuprice_Leave;
            // 
            // A5chbx_ptakhkala
            // 
            A5chbx_ptakhkala.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5chbx_ptakhkala.BackColor = Color.Transparent;
            A5chbx_ptakhkala.Location = new Point(455, 136);
            A5chbx_ptakhkala.Name = "A5chbx_ptakhkala";
            A5chbx_ptakhkala.Size = new Size(104, 19);
            A5chbx_ptakhkala.TabIndex = 23;
            A5chbx_ptakhkala.Text = "چاپ تخفیف کالا";
            // 
            // A5tb_ofbox
            // 
            A5tb_ofbox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_ofbox.BackColor = Color.WhiteSmoke;
            A5tb_ofbox.BorderStyle = BorderStyle.FixedSingle;
            A5tb_ofbox.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5tb_ofbox.ForeColor = Color.Maroon;
            A5tb_ofbox.Location = new Point(345, 158);
            A5tb_ofbox.Maximum = new decimal(new int[] {15, 0, 0, 0});
            A5tb_ofbox.Minimum = new decimal(new int[] {1, 0, 0, 0});
            A5tb_ofbox.Name = "A5tb_ofbox";
            A5tb_ofbox.RightToLeft = RightToLeft.No;
            A5tb_ofbox.Size = new Size(32, 21);
            A5tb_ofbox.TabIndex = 113;
            A5tb_ofbox.UpDownAlign = LeftRightAlignment.Left;
            A5tb_ofbox.Value = new decimal(new int[] {1, 0, 0, 0});
            A5tb_ofbox.Enter += A5tb_ofbox_Enter;
            A5tb_ofbox.Leave += A5tb_ofbox_Leave;
            // 
            // A5tb_oyadkala
            // 
            A5tb_oyadkala.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_oyadkala.BackColor = Color.WhiteSmoke;
            A5tb_oyadkala.BorderStyle = BorderStyle.FixedSingle;
            A5tb_oyadkala.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5tb_oyadkala.ForeColor = Color.Maroon;
            A5tb_oyadkala.Location = new Point(122, 65);
            A5tb_oyadkala.Maximum = new decimal(new int[] {15, 0, 0, 0});
            A5tb_oyadkala.Minimum = new decimal(new int[] {1, 0, 0, 0});
            A5tb_oyadkala.Name = "A5tb_oyadkala";
            A5tb_oyadkala.RightToLeft = RightToLeft.No;
            A5tb_oyadkala.Size = new Size(33, 21);
            A5tb_oyadkala.TabIndex = 109;
            A5tb_oyadkala.UpDownAlign = LeftRightAlignment.Left;
            A5tb_oyadkala.Value = new decimal(new int[] {1, 0, 0, 0});
            A5tb_oyadkala.Enter += A5tb_oyadkala_Enter;
            A5tb_oyadkala.Leave += A5tb_oyadkala_Leave;
            // 
            // A5tb_oavma
            // 
            A5tb_oavma.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_oavma.BackColor = Color.WhiteSmoke;
            A5tb_oavma.BorderStyle = BorderStyle.FixedSingle;
            A5tb_oavma.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5tb_oavma.ForeColor = Color.Maroon;
            A5tb_oavma.Location = new Point(345, 88);
            A5tb_oavma.Maximum = new decimal(new int[] {15, 0, 0, 0});
            A5tb_oavma.Minimum = new decimal(new int[] {1, 0, 0, 0});
            A5tb_oavma.Name = "A5tb_oavma";
            A5tb_oavma.RightToLeft = RightToLeft.No;
            A5tb_oavma.Size = new Size(33, 21);
            A5tb_oavma.TabIndex = 105;
            A5tb_oavma.UpDownAlign = LeftRightAlignment.Left;
            A5tb_oavma.Value = new decimal(new int[] {1, 0, 0, 0});
            A5tb_oavma.Enter += A5tb_oavma_Enter;
            A5tb_oavma.Leave += A5tb_oavma_Leave;
            // 
            // A5tb_ofkol
            // 
            A5tb_ofkol.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_ofkol.BackColor = Color.WhiteSmoke;
            A5tb_ofkol.BorderStyle = BorderStyle.FixedSingle;
            A5tb_ofkol.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5tb_ofkol.ForeColor = Color.Maroon;
            A5tb_ofkol.Location = new Point(345, 65);
            A5tb_ofkol.Maximum = new decimal(new int[] {15, 0, 0, 0});
            A5tb_ofkol.Minimum = new decimal(new int[] {1, 0, 0, 0});
            A5tb_ofkol.Name = "A5tb_ofkol";
            A5tb_ofkol.RightToLeft = RightToLeft.No;
            A5tb_ofkol.Size = new Size(34, 21);
            A5tb_ofkol.TabIndex = 112;
            A5tb_ofkol.UpDownAlign = LeftRightAlignment.Left;
            A5tb_ofkol.Value = new decimal(new int[] {1, 0, 0, 0});
            A5tb_ofkol.Enter += A5tb_ofkol_Enter;
            A5tb_ofkol.Leave += A5tb_ofkol_Leave;
            // 
            // A5chbx_punit
            // 
            A5chbx_punit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5chbx_punit.BackColor = Color.Transparent;
            A5chbx_punit.Location = new Point(446, 19);
            A5chbx_punit.Name = "A5chbx_punit";
            A5chbx_punit.Size = new Size(113, 19);
            A5chbx_punit.TabIndex = 28;
            A5chbx_punit.Text = "چاپ واحد کالا";
            // 
            // A5tb_wunit
            // 
            A5tb_wunit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_wunit.BackColor = Color.WhiteSmoke;
            A5tb_wunit.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_wunit.Location = new Point(386, 18);
            A5tb_wunit.MaxLength = 5;
            A5tb_wunit.Name = "A5tb_wunit";
            A5tb_wunit.RightToLeft = RightToLeft.No;
            A5tb_wunit.Size = new Size(36, 20);
            A5tb_wunit.TabIndex = 67;
            A5tb_wunit.Text = "0";
            A5tb_wunit.Enter += A5tb_wunit_Enter;
            A5tb_wunit.KeyDown += A5tb_wunit_KeyDown;
            A5tb_wunit.Leave += A5tb_wunit_Leave;
            // 
            // A5tb_okol
            // 
            A5tb_okol.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_okol.BackColor = Color.WhiteSmoke;
            A5tb_okol.BorderStyle = BorderStyle.FixedSingle;
            A5tb_okol.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5tb_okol.ForeColor = Color.Maroon;
            A5tb_okol.Location = new Point(569, 115);
            A5tb_okol.Maximum = new decimal(new int[] {15, 0, 0, 0});
            A5tb_okol.Minimum = new decimal(new int[] {1, 0, 0, 0});
            A5tb_okol.Name = "A5tb_okol";
            A5tb_okol.RightToLeft = RightToLeft.No;
            A5tb_okol.Size = new Size(32, 21);
            A5tb_okol.TabIndex = 98;
            A5tb_okol.UpDownAlign = LeftRightAlignment.Left;
            A5tb_okol.Value = new decimal(new int[] {1, 0, 0, 0});
            A5tb_okol.Enter += A5tb_okol_Enter;
            A5tb_okol.Leave += A5tb_okol_Leave;
            // 
            // A5tb_ounit
            // 
            A5tb_ounit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_ounit.BackColor = Color.WhiteSmoke;
            A5tb_ounit.BorderStyle = BorderStyle.FixedSingle;
            A5tb_ounit.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5tb_ounit.ForeColor = Color.Maroon;
            A5tb_ounit.Location = new Point(345, 18);
            A5tb_ounit.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            A5tb_ounit.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_ounit.Name = "A5tb_ounit";
            A5tb_ounit.RightToLeft = RightToLeft.No;
            A5tb_ounit.Size = new Size(33, 21);
            A5tb_ounit.TabIndex = 104;
            A5tb_ounit.UpDownAlign = LeftRightAlignment.Left;
            A5tb_ounit.Value = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_ounit.Enter += A5tb_ounit_Enter;
            A5tb_ounit.Leave += A5tb_ounit_Leave;
            // 
            // A5tb_optk
            // 
            A5tb_optk.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_optk.BackColor = Color.WhiteSmoke;
            A5tb_optk.BorderStyle = BorderStyle.FixedSingle;
            A5tb_optk.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5tb_optk.ForeColor = Color.Maroon;
            A5tb_optk.Location = new Point(345, 112);
            A5tb_optk.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            A5tb_optk.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_optk.Name = "A5tb_optk";
            A5tb_optk.RightToLeft = RightToLeft.No;
            A5tb_optk.Size = new Size(33, 21);
            A5tb_optk.TabIndex = 106;
            A5tb_optk.UpDownAlign = LeftRightAlignment.Left;
            A5tb_optk.Value = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_optk.Enter += A5tb_optk_Enter;
            A5tb_optk.Leave += A5tb_optk_Leave;
            // 
            // A5tb_ojoz
            // 
            A5tb_ojoz.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_ojoz.BackColor = Color.WhiteSmoke;
            A5tb_ojoz.BorderStyle = BorderStyle.FixedSingle;
            A5tb_ojoz.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5tb_ojoz.ForeColor = Color.Maroon;
            A5tb_ojoz.Location = new Point(570, 142);
            A5tb_ojoz.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            A5tb_ojoz.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_ojoz.Name = "A5tb_ojoz";
            A5tb_ojoz.RightToLeft = RightToLeft.No;
            A5tb_ojoz.Size = new Size(33, 21);
            A5tb_ojoz.TabIndex = 99;
            A5tb_ojoz.UpDownAlign = LeftRightAlignment.Left;
            A5tb_ojoz.Value = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_ojoz.Enter += A5tb_ojoz_Enter;
            A5tb_ojoz.Leave += A5tb_ojoz_Leave;
            // 
            // A5tb_otakh
            // 
            A5tb_otakh.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_otakh.BackColor = Color.WhiteSmoke;
            A5tb_otakh.BorderStyle = BorderStyle.FixedSingle;
            A5tb_otakh.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5tb_otakh.ForeColor = Color.Maroon;
            A5tb_otakh.Location = new Point(345, 135);
            A5tb_otakh.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            A5tb_otakh.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_otakh.Name = "A5tb_otakh";
            A5tb_otakh.RightToLeft = RightToLeft.No;
            A5tb_otakh.Size = new Size(33, 21);
            A5tb_otakh.TabIndex = 107;
            A5tb_otakh.UpDownAlign = LeftRightAlignment.Left;
            A5tb_otakh.Value = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_otakh.Enter += A5tb_otakh_Enter;
            A5tb_otakh.Leave += A5tb_otakh_Leave;
            // 
            // label17
            // 
            label17.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label17.AutoSize = true;
            label17.Location = new Point(653, 120);
            label17.Name = "label17";
            label17.Size = new Size(22, 14);
            label17.TabIndex = 75;
            label17.Text = "کل";
            // 
            // A5tb_wkol
            // 
            A5tb_wkol.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_wkol.BackColor = Color.WhiteSmoke;
            A5tb_wkol.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_wkol.Location = new Point(608, 117);
            A5tb_wkol.MaxLength = 5;
            A5tb_wkol.Name = "A5tb_wkol";
            A5tb_wkol.RightToLeft = RightToLeft.No;
            A5tb_wkol.Size = new Size(39, 20);
            A5tb_wkol.TabIndex = 71;
            A5tb_wkol.Text = "0";
            A5tb_wkol.Enter += A5tb_wkol_Enter;
            A5tb_wkol.KeyDown += A5tb_wkol_KeyDown;
            A5tb_wkol.Leave += A5tb_wkol_Leave;
            // 
            // A5rd_pnumb_jozkol
            // 
            A5rd_pnumb_jozkol.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5rd_pnumb_jozkol.Location = new Point(631, 94);
            A5rd_pnumb_jozkol.Name = "A5rd_pnumb_jozkol";
            A5rd_pnumb_jozkol.Size = new Size(151, 20);
            A5rd_pnumb_jozkol.TabIndex = 27;
            A5rd_pnumb_jozkol.Text = "تعداد جزء و کل جدا از هم";
            // 
            // A5rd_pnumbtxt
            // 
            A5rd_pnumbtxt.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5rd_pnumbtxt.Location = new Point(657, 72);
            A5rd_pnumbtxt.Name = "A5rd_pnumbtxt";
            A5rd_pnumbtxt.Size = new Size(125, 16);
            A5rd_pnumbtxt.TabIndex = 26;
            A5rd_pnumbtxt.Text = "تعداد جزء و کل با هم";
            // 
            // A5tb_ofjoz
            // 
            A5tb_ofjoz.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_ofjoz.BackColor = Color.WhiteSmoke;
            A5tb_ofjoz.BorderStyle = BorderStyle.FixedSingle;
            A5tb_ofjoz.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5tb_ofjoz.ForeColor = Color.Maroon;
            A5tb_ofjoz.Location = new Point(345, 41);
            A5tb_ofjoz.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            A5tb_ofjoz.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_ofjoz.Name = "A5tb_ofjoz";
            A5tb_ofjoz.RightToLeft = RightToLeft.No;
            A5tb_ofjoz.Size = new Size(34, 21);
            A5tb_ofjoz.TabIndex = 111;
            A5tb_ofjoz.UpDownAlign = LeftRightAlignment.Left;
            A5tb_ofjoz.Value = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_ofjoz.Enter += A5tb_ofjoz_Enter;
            A5tb_ofjoz.Leave += A5tb_ofjoz_Leave;
            // 
            // label18
            // 
            label18.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label18.AutoSize = true;
            label18.Location = new Point(654, 143);
            label18.Name = "label18";
            label18.Size = new Size(25, 14);
            label18.TabIndex = 74;
            label18.Text = "جزء";
            // 
            // A5tb_wjoz
            // 
            A5tb_wjoz.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_wjoz.BackColor = Color.WhiteSmoke;
            A5tb_wjoz.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_wjoz.Location = new Point(609, 142);
            A5tb_wjoz.MaxLength = 5;
            A5tb_wjoz.Name = "A5tb_wjoz";
            A5tb_wjoz.RightToLeft = RightToLeft.No;
            A5tb_wjoz.Size = new Size(39, 20);
            A5tb_wjoz.TabIndex = 73;
            A5tb_wjoz.Text = "0";
            A5tb_wjoz.Enter += A5tb_wjoz_Enter;
            A5tb_wjoz.KeyDown += A5tb_wjoz_KeyDown;
            A5tb_wjoz.Leave += A5tb_wjoz_Leave;
            // 
            // label19
            // 
            label19.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label19.AutoSize = true;
            label19.Location = new Point(565, 2);
            label19.Name = "label19";
            label19.Size = new Size(40, 14);
            label19.TabIndex = 110;
            label19.Text = "شماره";
            // 
            // A5tb_wnumbtxt
            // 
            A5tb_wnumbtxt.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_wnumbtxt.BackColor = Color.WhiteSmoke;
            A5tb_wnumbtxt.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_wnumbtxt.Location = new Point(608, 72);
            A5tb_wnumbtxt.MaxLength = 5;
            A5tb_wnumbtxt.Name = "A5tb_wnumbtxt";
            A5tb_wnumbtxt.RightToLeft = RightToLeft.No;
            A5tb_wnumbtxt.Size = new Size(39, 20);
            A5tb_wnumbtxt.TabIndex = 69;
            A5tb_wnumbtxt.Text = "0";
            A5tb_wnumbtxt.Enter += A5tb_wnumbtxt_Enter;
            A5tb_wnumbtxt.KeyDown += A5tb_wnumbtxt_KeyDown;
            A5tb_wnumbtxt.Leave += A5tb_wnumbtxt_Leave;
            // 
            // A5tb_onumbtxt
            // 
            A5tb_onumbtxt.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_onumbtxt.BackColor = Color.WhiteSmoke;
            A5tb_onumbtxt.BorderStyle = BorderStyle.FixedSingle;
            A5tb_onumbtxt.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5tb_onumbtxt.ForeColor = Color.Maroon;
            A5tb_onumbtxt.Location = new Point(567, 71);
            A5tb_onumbtxt.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            A5tb_onumbtxt.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_onumbtxt.Name = "A5tb_onumbtxt";
            A5tb_onumbtxt.RightToLeft = RightToLeft.No;
            A5tb_onumbtxt.Size = new Size(35, 21);
            A5tb_onumbtxt.TabIndex = 97;
            A5tb_onumbtxt.UpDownAlign = LeftRightAlignment.Left;
            A5tb_onumbtxt.Value = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_onumbtxt.Enter += A5tb_onumbtxt_Enter;
            A5tb_onumbtxt.Leave += A5tb_onumbtxt_Leave;
            // 
            // A5tb_onamkala
            // 
            A5tb_onamkala.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_onamkala.BackColor = Color.WhiteSmoke;
            A5tb_onamkala.BorderStyle = BorderStyle.FixedSingle;
            A5tb_onamkala.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5tb_onamkala.ForeColor = Color.Maroon;
            A5tb_onamkala.Location = new Point(567, 19);
            A5tb_onamkala.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            A5tb_onamkala.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_onamkala.Name = "A5tb_onamkala";
            A5tb_onamkala.RightToLeft = RightToLeft.No;
            A5tb_onamkala.Size = new Size(34, 21);
            A5tb_onamkala.TabIndex = 96;
            A5tb_onamkala.UpDownAlign = LeftRightAlignment.Left;
            A5tb_onamkala.Value = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_onamkala.Enter += A5tb_onamkala_Enter;
            A5tb_onamkala.Leave += A5tb_onamkala_Leave;
            // 
            // A5tb_obox
            // 
            A5tb_obox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_obox.BackColor = Color.WhiteSmoke;
            A5tb_obox.BorderStyle = BorderStyle.FixedSingle;
            A5tb_obox.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            A5tb_obox.ForeColor = Color.Maroon;
            A5tb_obox.Location = new Point(567, 44);
            A5tb_obox.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            A5tb_obox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_obox.Name = "A5tb_obox";
            A5tb_obox.RightToLeft = RightToLeft.No;
            A5tb_obox.Size = new Size(35, 21);
            A5tb_obox.TabIndex = 94;
            A5tb_obox.UpDownAlign = LeftRightAlignment.Left;
            A5tb_obox.Value = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_obox.Enter += A5tb_obox_Enter;
            A5tb_obox.Leave += A5tb_obox_Leave;
            // 
            // A5chbx_pmabkol
            // 
            A5chbx_pmabkol.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5chbx_pmabkol.BackColor = Color.Transparent;
            A5chbx_pmabkol.Location = new Point(237, 18);
            A5chbx_pmabkol.Name = "A5chbx_pmabkol";
            A5chbx_pmabkol.Size = new Size(99, 19);
            A5chbx_pmabkol.TabIndex = 91;
            A5chbx_pmabkol.Text = "چاپ مبلغ کل";
            // 
            // A5tb_wmabkol
            // 
            A5tb_wmabkol.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_wmabkol.BackColor = Color.WhiteSmoke;
            A5tb_wmabkol.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_wmabkol.Location = new Point(164, 19);
            A5tb_wmabkol.MaxLength = 5;
            A5tb_wmabkol.Name = "A5tb_wmabkol";
            A5tb_wmabkol.RightToLeft = RightToLeft.No;
            A5tb_wmabkol.Size = new Size(33, 20);
            A5tb_wmabkol.TabIndex = 92;
            A5tb_wmabkol.Text = "0";
            A5tb_wmabkol.Enter += A5tb_wmabkol_Enter;
            A5tb_wmabkol.KeyDown += A5tb_wmabkol_KeyDown;
            A5tb_wmabkol.Leave += A5tb_wmabkol_Leave;
            // 
            // A5chbx_pfbox
            // 
            A5chbx_pfbox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5chbx_pfbox.BackColor = Color.Transparent;
            A5chbx_pfbox.Location = new Point(460, 158);
            A5chbx_pfbox.Name = "A5chbx_pfbox";
            A5chbx_pfbox.Size = new Size(99, 19);
            A5chbx_pfbox.TabIndex = 88;
            A5chbx_pfbox.Text = "چاپ قیمت واحد";
            // 
            // A5tb_wfbox
            // 
            A5tb_wfbox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_wfbox.BackColor = Color.WhiteSmoke;
            A5tb_wfbox.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_wfbox.Location = new Point(387, 158);
            A5tb_wfbox.MaxLength = 5;
            A5tb_wfbox.Name = "A5tb_wfbox";
            A5tb_wfbox.RightToLeft = RightToLeft.No;
            A5tb_wfbox.Size = new Size(33, 20);
            A5tb_wfbox.TabIndex = 89;
            A5tb_wfbox.Text = "0";
            A5tb_wfbox.Enter += A5tb_wfbox_Enter;
            A5tb_wfbox.KeyDown += A5tb_wfbox_KeyDown;
            A5tb_wfbox.Leave += A5tb_wfbox_Leave;
            // 
            // A5chbx_pfkol
            // 
            A5chbx_pfkol.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5chbx_pfkol.BackColor = Color.Transparent;
            A5chbx_pfkol.Location = new Point(474, 67);
            A5chbx_pfkol.Name = "A5chbx_pfkol";
            A5chbx_pfkol.Size = new Size(85, 19);
            A5chbx_pfkol.TabIndex = 85;
            A5chbx_pfkol.Text = "چاپ فی کل";
            // 
            // A5tb_wfkol
            // 
            A5tb_wfkol.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_wfkol.BackColor = Color.WhiteSmoke;
            A5tb_wfkol.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_wfkol.Location = new Point(389, 65);
            A5tb_wfkol.MaxLength = 5;
            A5tb_wfkol.Name = "A5tb_wfkol";
            A5tb_wfkol.RightToLeft = RightToLeft.No;
            A5tb_wfkol.Size = new Size(33, 20);
            A5tb_wfkol.TabIndex = 86;
            A5tb_wfkol.Text = "0";
            A5tb_wfkol.Enter += A5tb_wfkol_Enter;
            A5tb_wfkol.KeyDown += A5tb_wfkol_KeyDown;
            A5tb_wfkol.Leave += A5tb_wfkol_Leave;
            // 
            // A5chbx_pfjoz
            // 
            A5chbx_pfjoz.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5chbx_pfjoz.BackColor = Color.Transparent;
            A5chbx_pfjoz.Location = new Point(474, 42);
            A5chbx_pfjoz.Name = "A5chbx_pfjoz";
            A5chbx_pfjoz.Size = new Size(85, 19);
            A5chbx_pfjoz.TabIndex = 82;
            A5chbx_pfjoz.Text = "چاپ فی جزء";
            // 
            // A5tb_wfjoz
            // 
            A5tb_wfjoz.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            A5tb_wfjoz.BackColor = Color.WhiteSmoke;
            A5tb_wfjoz.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_wfjoz.Location = new Point(389, 41);
            A5tb_wfjoz.MaxLength = 5;
            A5tb_wfjoz.Name = "A5tb_wfjoz";
            A5tb_wfjoz.RightToLeft = RightToLeft.No;
        }
    }
}
