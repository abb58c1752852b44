/*
 * Lays out the print-settings controls on the settings form: numeric spinners, width boxes and
 * print checkboxes for invoice columns, a hidden invoice-type row, the bottom action buttons, and
 * the five-page tab control.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO.Ports;
using System.Security.Principal;//use Identity
using TosanProtocol;
using System.Net.Sockets;//(IPAddress, IPHostEntry, IPendPoint, ... )
using System.Net;//(Dns)
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.Management;
using Stimulsoft.Report.Components;
using Stimulsoft.Report;


namespace CYVELIN
{
    public partial class setprog: orginal1
    {
        /// <summary>
        /// Each numeric spinner here runs from 1 to 15 and starts at 1; the four-int decimal form
        /// {15,0,0,0} is just 15. Each width box starts at "0" and wires Enter, KeyDown and Leave
        /// handlers.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.A5tb_ofbox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A5tb_ofbox.ForeColor = System.Drawing.Color.Maroon;
            this.A5tb_ofbox.Location = new System.Drawing.Point(345, 158);
            this.A5tb_ofbox.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.A5tb_ofbox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_ofbox.Name = "A5tb_ofbox";
            this.A5tb_ofbox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_ofbox.Size = new System.Drawing.Size(32, 21);
            this.A5tb_ofbox.TabIndex = 113;
            this.A5tb_ofbox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.A5tb_ofbox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_ofbox.Enter += new System.EventHandler(this.A5tb_ofbox_Enter);
            this.A5tb_ofbox.Leave += new System.EventHandler(this.A5tb_ofbox_Leave);
            // 
            // A5tb_oyadkala
            // 
            this.A5tb_oyadkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_oyadkala.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_oyadkala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.A5tb_oyadkala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A5tb_oyadkala.ForeColor = System.Drawing.Color.Maroon;
            this.A5tb_oyadkala.Location = new System.Drawing.Point(122, 65);
            this.A5tb_oyadkala.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.A5tb_oyadkala.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_oyadkala.Name = "A5tb_oyadkala";
            this.A5tb_oyadkala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_oyadkala.Size = new System.Drawing.Size(33, 21);
            this.A5tb_oyadkala.TabIndex = 109;
            this.A5tb_oyadkala.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.A5tb_oyadkala.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_oyadkala.Enter += new System.EventHandler(this.A5tb_oyadkala_Enter);
            this.A5tb_oyadkala.Leave += new System.EventHandler(this.A5tb_oyadkala_Leave);
            // 
            // A5tb_oavma
            // 
            this.A5tb_oavma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_oavma.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_oavma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.A5tb_oavma.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A5tb_oavma.ForeColor = System.Drawing.Color.Maroon;
            this.A5tb_oavma.Location = new System.Drawing.Point(345, 88);
            this.A5tb_oavma.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.A5tb_oavma.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_oavma.Name = "A5tb_oavma";
            this.A5tb_oavma.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_oavma.Size = new System.Drawing.Size(33, 21);
            this.A5tb_oavma.TabIndex = 105;
            this.A5tb_oavma.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.A5tb_oavma.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_oavma.Enter += new System.EventHandler(this.A5tb_oavma_Enter);
            this.A5tb_oavma.Leave += new System.EventHandler(this.A5tb_oavma_Leave);
            // 
            // A5tb_ofkol
            // 
            this.A5tb_ofkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_ofkol.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_ofkol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.A5tb_ofkol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A5tb_ofkol.ForeColor = System.Drawing.Color.Maroon;
            this.A5tb_ofkol.Location = new System.Drawing.Point(345, 65);
            this.A5tb_ofkol.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.A5tb_ofkol.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_ofkol.Name = "A5tb_ofkol";
            this.A5tb_ofkol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_ofkol.Size = new System.Drawing.Size(34, 21);
            this.A5tb_ofkol.TabIndex = 112;
            this.A5tb_ofkol.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.A5tb_ofkol.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_ofkol.Enter += new System.EventHandler(this.A5tb_ofkol_Enter);
            this.A5tb_ofkol.Leave += new System.EventHandler(this.A5tb_ofkol_Leave);
            // 
            // A5chbx_punit
            // 
            this.A5chbx_punit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5chbx_punit.BackColor = System.Drawing.Color.Transparent;
            this.A5chbx_punit.Location = new System.Drawing.Point(446, 19);
            this.A5chbx_punit.Name = "A5chbx_punit";
            this.A5chbx_punit.Size = new System.Drawing.Size(113, 19);
            this.A5chbx_punit.TabIndex = 28;
            this.A5chbx_punit.Text = "چاپ واحد کالا";
            // 
            // A5tb_wunit
            // 
            this.A5tb_wunit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_wunit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_wunit.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.A5tb_wunit.Location = new System.Drawing.Point(386, 18);
            this.A5tb_wunit.Name = "A5tb_wunit";
            this.A5tb_wunit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_wunit.Size = new System.Drawing.Size(36, 18);
            this.A5tb_wunit.TabIndex = 67;
            this.A5tb_wunit.Text = "0";
            this.A5tb_wunit.Enter += new System.EventHandler(this.A5tb_wunit_Enter);
            this.A5tb_wunit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.A5tb_wunit_KeyDown);
            this.A5tb_wunit.Leave += new System.EventHandler(this.A5tb_wunit_Leave);
            // 
            // A5tb_okol
            // 
            this.A5tb_okol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_okol.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_okol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.A5tb_okol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A5tb_okol.ForeColor = System.Drawing.Color.Maroon;
            this.A5tb_okol.Location = new System.Drawing.Point(569, 115);
            this.A5tb_okol.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.A5tb_okol.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_okol.Name = "A5tb_okol";
            this.A5tb_okol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_okol.Size = new System.Drawing.Size(32, 21);
            this.A5tb_okol.TabIndex = 98;
            this.A5tb_okol.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.A5tb_okol.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_okol.Enter += new System.EventHandler(this.A5tb_okol_Enter);
            this.A5tb_okol.Leave += new System.EventHandler(this.A5tb_okol_Leave);
            // 
            // A5tb_ounit
            // 
            this.A5tb_ounit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_ounit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_ounit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.A5tb_ounit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A5tb_ounit.ForeColor = System.Drawing.Color.Maroon;
            this.A5tb_ounit.Location = new System.Drawing.Point(345, 18);
            this.A5tb_ounit.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.A5tb_ounit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_ounit.Name = "A5tb_ounit";
            this.A5tb_ounit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_ounit.Size = new System.Drawing.Size(33, 21);
            this.A5tb_ounit.TabIndex = 104;
            this.A5tb_ounit.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.A5tb_ounit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_ounit.Enter += new System.EventHandler(this.A5tb_ounit_Enter);
            this.A5tb_ounit.Leave += new System.EventHandler(this.A5tb_ounit_Leave);
            // 
            // A5tb_optk
            // 
            this.A5tb_optk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_optk.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_optk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.A5tb_optk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A5tb_optk.ForeColor = System.Drawing.Color.Maroon;
            this.A5tb_optk.Location = new System.Drawing.Point(345, 112);
            this.A5tb_optk.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.A5tb_optk.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_optk.Name = "A5tb_optk";
            this.A5tb_optk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_optk.Size = new System.Drawing.Size(33, 21);
            this.A5tb_optk.TabIndex = 106;
            this.A5tb_optk.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.A5tb_optk.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_optk.Enter += new System.EventHandler(this.A5tb_optk_Enter);
            this.A5tb_optk.Leave += new System.EventHandler(this.A5tb_optk_Leave);
            // 
            // A5tb_ojoz
            // 
            this.A5tb_ojoz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_ojoz.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_ojoz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.A5tb_ojoz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A5tb_ojoz.ForeColor = System.Drawing.Color.Maroon;
            this.A5tb_ojoz.Location = new System.Drawing.Point(570, 142);
            this.A5tb_ojoz.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.A5tb_ojoz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_ojoz.Name = "A5tb_ojoz";
            this.A5tb_ojoz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_ojoz.Size = new System.Drawing.Size(33, 21);
            this.A5tb_ojoz.TabIndex = 99;
            this.A5tb_ojoz.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.A5tb_ojoz.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_ojoz.Enter += new System.EventHandler(this.A5tb_ojoz_Enter);
            this.A5tb_ojoz.Leave += new System.EventHandler(this.A5tb_ojoz_Leave);
            // 
            // A5tb_otakh
            // 
            this.A5tb_otakh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_otakh.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_otakh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.A5tb_otakh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A5tb_otakh.ForeColor = System.Drawing.Color.Maroon;
            this.A5tb_otakh.Location = new System.Drawing.Point(345, 135);
            this.A5tb_otakh.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.A5tb_otakh.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_otakh.Name = "A5tb_otakh";
            this.A5tb_otakh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_otakh.Size = new System.Drawing.Size(33, 21);
            this.A5tb_otakh.TabIndex = 107;
            this.A5tb_otakh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.A5tb_otakh.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_otakh.Enter += new System.EventHandler(this.A5tb_otakh_Enter);
            this.A5tb_otakh.Leave += new System.EventHandler(this.A5tb_otakh_Leave);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(653, 120);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(21, 13);
            this.label17.TabIndex = 75;
            this.label17.Text = "کل";
            // 
            // A5tb_wkol
            // 
            this.A5tb_wkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_wkol.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_wkol.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.A5tb_wkol.Location = new System.Drawing.Point(608, 117);
            this.A5tb_wkol.Name = "A5tb_wkol";
            this.A5tb_wkol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_wkol.Size = new System.Drawing.Size(39, 18);
            this.A5tb_wkol.TabIndex = 71;
            this.A5tb_wkol.Text = "0";
            this.A5tb_wkol.Enter += new System.EventHandler(this.A5tb_wkol_Enter);
            this.A5tb_wkol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.A5tb_wkol_KeyDown);
            this.A5tb_wkol.Leave += new System.EventHandler(this.A5tb_wkol_Leave);
            // 
            // A5rd_pnumb_jozkol
            // 
            this.A5rd_pnumb_jozkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5rd_pnumb_jozkol.Location = new System.Drawing.Point(631, 94);
            this.A5rd_pnumb_jozkol.Name = "A5rd_pnumb_jozkol";
            this.A5rd_pnumb_jozkol.Size = new System.Drawing.Size(151, 20);
            this.A5rd_pnumb_jozkol.TabIndex = 27;
            this.A5rd_pnumb_jozkol.Text = "تعداد جزء و کل جدا از هم";
            // 
            // A5rd_pnumbtxt
            // 
            this.A5rd_pnumbtxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5rd_pnumbtxt.Location = new System.Drawing.Point(657, 72);
            this.A5rd_pnumbtxt.Name = "A5rd_pnumbtxt";
            this.A5rd_pnumbtxt.Size = new System.Drawing.Size(125, 16);
            this.A5rd_pnumbtxt.TabIndex = 26;
            this.A5rd_pnumbtxt.Text = "تعداد جزء و کل با هم";
            // 
            // A5tb_ofjoz
            // 
            this.A5tb_ofjoz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_ofjoz.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_ofjoz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.A5tb_ofjoz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A5tb_ofjoz.ForeColor = System.Drawing.Color.Maroon;
            this.A5tb_ofjoz.Location = new System.Drawing.Point(345, 41);
            this.A5tb_ofjoz.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.A5tb_ofjoz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_ofjoz.Name = "A5tb_ofjoz";
            this.A5tb_ofjoz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_ofjoz.Size = new System.Drawing.Size(34, 21);
            this.A5tb_ofjoz.TabIndex = 111;
            this.A5tb_ofjoz.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.A5tb_ofjoz.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_ofjoz.Enter += new System.EventHandler(this.A5tb_ofjoz_Enter);
            this.A5tb_ofjoz.Leave += new System.EventHandler(this.A5tb_ofjoz_Leave);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(654, 143);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(25, 13);
            this.label18.TabIndex = 74;
            this.label18.Text = "جزء";
            // 
            // A5tb_wjoz
            // 
            this.A5tb_wjoz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_wjoz.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_wjoz.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.A5tb_wjoz.Location = new System.Drawing.Point(609, 142);
            this.A5tb_wjoz.Name = "A5tb_wjoz";
            this.A5tb_wjoz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_wjoz.Size = new System.Drawing.Size(39, 18);
            this.A5tb_wjoz.TabIndex = 73;
            this.A5tb_wjoz.Text = "0";
            this.A5tb_wjoz.Enter += new System.EventHandler(this.A5tb_wjoz_Enter);
            this.A5tb_wjoz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.A5tb_wjoz_KeyDown);
            this.A5tb_wjoz.Leave += new System.EventHandler(this.A5tb_wjoz_Leave);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(565, 2);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(36, 13);
            this.label19.TabIndex = 110;
            this.label19.Text = "شماره";
            // 
            // A5tb_wnumbtxt
            // 
            this.A5tb_wnumbtxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_wnumbtxt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_wnumbtxt.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.A5tb_wnumbtxt.Location = new System.Drawing.Point(608, 72);
            this.A5tb_wnumbtxt.Name = "A5tb_wnumbtxt";
            this.A5tb_wnumbtxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_wnumbtxt.Size = new System.Drawing.Size(39, 18);
            this.A5tb_wnumbtxt.TabIndex = 69;
            this.A5tb_wnumbtxt.Text = "0";
            this.A5tb_wnumbtxt.Enter += new System.EventHandler(this.A5tb_wnumbtxt_Enter);
            this.A5tb_wnumbtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.A5tb_wnumbtxt_KeyDown);
            this.A5tb_wnumbtxt.Leave += new System.EventHandler(this.A5tb_wnumbtxt_Leave);
            // 
            // A5tb_onumbtxt
            // 
            this.A5tb_onumbtxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_onumbtxt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_onumbtxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.A5tb_onumbtxt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A5tb_onumbtxt.ForeColor = System.Drawing.Color.Maroon;
            this.A5tb_onumbtxt.Location = new System.Drawing.Point(567, 71);
            this.A5tb_onumbtxt.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.A5tb_onumbtxt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_onumbtxt.Name = "A5tb_onumbtxt";
            this.A5tb_onumbtxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_onumbtxt.Size = new System.Drawing.Size(35, 21);
            this.A5tb_onumbtxt.TabIndex = 97;
            this.A5tb_onumbtxt.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.A5tb_onumbtxt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_onumbtxt.Enter += new System.EventHandler(this.A5tb_onumbtxt_Enter);
            this.A5tb_onumbtxt.Leave += new System.EventHandler(this.A5tb_onumbtxt_Leave);
            // 
            // A5tb_onamkala
            // 
            this.A5tb_onamkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_onamkala.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_onamkala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.A5tb_onamkala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A5tb_onamkala.ForeColor = System.Drawing.Color.Maroon;
            this.A5tb_onamkala.Location = new System.Drawing.Point(567, 19);
            this.A5tb_onamkala.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.A5tb_onamkala.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_onamkala.Name = "A5tb_onamkala";
            this.A5tb_onamkala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_onamkala.Size = new System.Drawing.Size(34, 21);
            this.A5tb_onamkala.TabIndex = 96;
            this.A5tb_onamkala.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.A5tb_onamkala.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_onamkala.Enter += new System.EventHandler(this.A5tb_onamkala_Enter);
            this.A5tb_onamkala.Leave += new System.EventHandler(this.A5tb_onamkala_Leave);
            // 
            // A5tb_obox
            // 
            this.A5tb_obox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_obox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_obox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.A5tb_obox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A5tb_obox.ForeColor = System.Drawing.Color.Maroon;
            this.A5tb_obox.Location = new System.Drawing.Point(567, 44);
            this.A5tb_obox.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.A5tb_obox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_obox.Name = "A5tb_obox";
            this.A5tb_obox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_obox.Size = new System.Drawing.Size(35, 21);
            this.A5tb_obox.TabIndex = 94;
            this.A5tb_obox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.A5tb_obox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.A5tb_obox.Enter += new System.EventHandler(this.A5tb_obox_Enter);
            this.A5tb_obox.Leave += new System.EventHandler(this.A5tb_obox_Leave);
            // 
            // A5chbx_pmabkol
            // 
            this.A5chbx_pmabkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5chbx_pmabkol.BackColor = System.Drawing.Color.Transparent;
            this.A5chbx_pmabkol.Location = new System.Drawing.Point(237, 18);
            this.A5chbx_pmabkol.Name = "A5chbx_pmabkol";
            this.A5chbx_pmabkol.Size = new System.Drawing.Size(99, 19);
            this.A5chbx_pmabkol.TabIndex = 91;
            this.A5chbx_pmabkol.Text = "چاپ مبلغ کل";
            // 
            // A5tb_wmabkol
            // 
            this.A5tb_wmabkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_wmabkol.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_wmabkol.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.A5tb_wmabkol.Location = new System.Drawing.Point(164, 19);
            this.A5tb_wmabkol.Name = "A5tb_wmabkol";
            this.A5tb_wmabkol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_wmabkol.Size = new System.Drawing.Size(33, 18);
            this.A5tb_wmabkol.TabIndex = 92;
            this.A5tb_wmabkol.Text = "0";
            this.A5tb_wmabkol.Enter += new System.EventHandler(this.A5tb_wmabkol_Enter);
            this.A5tb_wmabkol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.A5tb_wmabkol_KeyDown);
            this.A5tb_wmabkol.Leave += new System.EventHandler(this.A5tb_wmabkol_Leave);
            // 
            // A5chbx_pfbox
            // 
            this.A5chbx_pfbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5chbx_pfbox.BackColor = System.Drawing.Color.Transparent;
            this.A5chbx_pfbox.Location = new System.Drawing.Point(460, 158);
            this.A5chbx_pfbox.Name = "A5chbx_pfbox";
            this.A5chbx_pfbox.Size = new System.Drawing.Size(99, 19);
            this.A5chbx_pfbox.TabIndex = 88;
            this.A5chbx_pfbox.Text = "چاپ قیمت واحد";
            // 
            // A5tb_wfbox
            // 
            this.A5tb_wfbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_wfbox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_wfbox.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.A5tb_wfbox.Location = new System.Drawing.Point(387, 158);
            this.A5tb_wfbox.Name = "A5tb_wfbox";
            this.A5tb_wfbox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_wfbox.Size = new System.Drawing.Size(33, 18);
            this.A5tb_wfbox.TabIndex = 89;
            this.A5tb_wfbox.Text = "0";
            this.A5tb_wfbox.Enter += new System.EventHandler(this.A5tb_wfbox_Enter);
            this.A5tb_wfbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.A5tb_wfbox_KeyDown);
            this.A5tb_wfbox.Leave += new System.EventHandler(this.A5tb_wfbox_Leave);
            // 
            // A5chbx_pfkol
            // 
            this.A5chbx_pfkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5chbx_pfkol.BackColor = System.Drawing.Color.Transparent;
            this.A5chbx_pfkol.Location = new System.Drawing.Point(474, 67);
            this.A5chbx_pfkol.Name = "A5chbx_pfkol";
            this.A5chbx_pfkol.Size = new System.Drawing.Size(85, 19);
            this.A5chbx_pfkol.TabIndex = 85;
            this.A5chbx_pfkol.Text = "چاپ فی کل";
            // 
            // A5tb_wfkol
            // 
            this.A5tb_wfkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_wfkol.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_wfkol.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.A5tb_wfkol.Location = new System.Drawing.Point(389, 65);
            this.A5tb_wfkol.Name = "A5tb_wfkol";
            this.A5tb_wfkol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_wfkol.Size = new System.Drawing.Size(33, 18);
            this.A5tb_wfkol.TabIndex = 86;
            this.A5tb_wfkol.Text = "0";
            this.A5tb_wfkol.Enter += new System.EventHandler(this.A5tb_wfkol_Enter);
            this.A5tb_wfkol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.A5tb_wfkol_KeyDown);
            this.A5tb_wfkol.Leave += new System.EventHandler(this.A5tb_wfkol_Leave);
            // 
            // A5chbx_pfjoz
            // 
            this.A5chbx_pfjoz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5chbx_pfjoz.BackColor = System.Drawing.Color.Transparent;
            this.A5chbx_pfjoz.Location = new System.Drawing.Point(474, 42);
            this.A5chbx_pfjoz.Name = "A5chbx_pfjoz";
            this.A5chbx_pfjoz.Size = new System.Drawing.Size(85, 19);
            this.A5chbx_pfjoz.TabIndex = 82;
            this.A5chbx_pfjoz.Text = "چاپ فی جزء";
            // 
            // A5tb_wfjoz
            // 
            this.A5tb_wfjoz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_wfjoz.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_wfjoz.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.A5tb_wfjoz.Location = new System.Drawing.Point(389, 41);
            this.A5tb_wfjoz.Name = "A5tb_wfjoz";
            this.A5tb_wfjoz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_wfjoz.Size = new System.Drawing.Size(33, 18);
            this.A5tb_wfjoz.TabIndex = 83;
            this.A5tb_wfjoz.Text = "0";
            this.A5tb_wfjoz.Enter += new System.EventHandler(this.A5tb_wfjoz_Enter);
            this.A5tb_wfjoz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.A5tb_wfjoz_KeyDown);
            this.A5tb_wfjoz.Leave += new System.EventHandler(this.A5tb_wfjoz_Leave);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(164, 5);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(21, 13);
            this.label20.TabIndex = 84;
            this.label20.Text = "cm";
            // 
            // A5chbx_pnamkala
            // 
            this.A5chbx_pnamkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5chbx_pnamkala.BackColor = System.Drawing.Color.Transparent;
            this.A5chbx_pnamkala.Location = new System.Drawing.Point(700, 20);
            this.A5chbx_pnamkala.Name = "A5chbx_pnamkala";
            this.A5chbx_pnamkala.Size = new System.Drawing.Size(82, 19);
            this.A5chbx_pnamkala.TabIndex = 79;
            this.A5chbx_pnamkala.Text = "چاپ نام کالا";
            // 
            // A5tb_wnamkala
            // 
            this.A5tb_wnamkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_wnamkala.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_wnamkala.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.A5tb_wnamkala.Location = new System.Drawing.Point(608, 19);
            this.A5tb_wnamkala.Name = "A5tb_wnamkala";
            this.A5tb_wnamkala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_wnamkala.Size = new System.Drawing.Size(37, 18);
            this.A5tb_wnamkala.TabIndex = 80;
            this.A5tb_wnamkala.Text = "0";
            this.A5tb_wnamkala.Enter += new System.EventHandler(this.A5tb_wnamkala_Enter);
            this.A5tb_wnamkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.A5tb_wnamkala_KeyDown);
            this.A5tb_wnamkala.Leave += new System.EventHandler(this.A5tb_wnamkala_Leave);
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(613, 5);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(21, 13);
            this.label21.TabIndex = 68;
            this.label21.Text = "cm";
            // 
            // A5tb_wbox
            // 
            this.A5tb_wbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5tb_wbox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.A5tb_wbox.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.A5tb_wbox.Location = new System.Drawing.Point(608, 44);
            this.A5tb_wbox.Name = "A5tb_wbox";
            this.A5tb_wbox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.A5tb_wbox.Size = new System.Drawing.Size(37, 18);
            this.A5tb_wbox.TabIndex = 65;
            this.A5tb_wbox.Text = "0";
            this.A5tb_wbox.Enter += new System.EventHandler(this.A5tb_wbox_Enter);
            this.A5tb_wbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.A5tb_wbox_KeyDown);
            this.A5tb_wbox.Leave += new System.EventHandler(this.A5tb_wbox_Leave);
            // 
            // A5chbx_pbox
            // 
            this.A5chbx_pbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5chbx_pbox.BackColor = System.Drawing.Color.Transparent;
            this.A5chbx_pbox.Location = new System.Drawing.Point(687, 45);
            this.A5chbx_pbox.Name = "A5chbx_pbox";
            this.A5chbx_pbox.Size = new System.Drawing.Size(95, 19);
            this.A5chbx_pbox.TabIndex = 25;
            this.A5chbx_pbox.Text = "چاپ ضریب کالا";
            // 
            // uiGroupBox7
            // 
            this.uiGroupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox7.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox7.Controls.Add(this.A5chbx_active_pstimal);
            this.uiGroupBox7.Controls.Add(this.editBox1);
            this.uiGroupBox7.Controls.Add(this.editBox2);
            this.uiGroupBox7.Controls.Add(this.label6);
            this.uiGroupBox7.Controls.Add(this.label7);
            this.uiGroupBox7.Controls.Add(this.A5cmb_factorType);
            this.uiGroupBox7.Controls.Add(this.label8);
            this.uiGroupBox7.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.Size = new System.Drawing.Size(788, 40);
            this.uiGroupBox7.TabIndex = 6;
            this.uiGroupBox7.Text = "انتخاب شکل فاکتور";
            // 
            // A5chbx_active_pstimal
            // 
            this.A5chbx_active_pstimal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5chbx_active_pstimal.BackColor = System.Drawing.Color.Transparent;
            this.A5chbx_active_pstimal.Location = new System.Drawing.Point(601, 15);
            this.A5chbx_active_pstimal.Name = "A5chbx_active_pstimal";
            this.A5chbx_active_pstimal.Size = new System.Drawing.Size(176, 18);
            this.A5chbx_active_pstimal.TabIndex = 54;
            this.A5chbx_active_pstimal.Text = "فعال بودن تنظیمات چاپ فاکتور";
            // 
            // editBox1
            // 
            this.editBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox1.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.editBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBox1.ForeColor = System.Drawing.Color.Maroon;
            this.editBox1.Location = new System.Drawing.Point(7, 11);
            this.editBox1.Name = "editBox1";
            this.editBox1.ReadOnly = true;
            this.editBox1.Size = new System.Drawing.Size(55, 21);
            this.editBox1.TabIndex = 53;
            this.editBox1.Tag = "label6";
            this.editBox1.Visible = false;
            // 
            // editBox2
            // 
            this.editBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox2.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.editBox2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBox2.ForeColor = System.Drawing.Color.Maroon;
            this.editBox2.Location = new System.Drawing.Point(137, 12);
            this.editBox2.Name = "editBox2";
            this.editBox2.ReadOnly = true;
            this.editBox2.Size = new System.Drawing.Size(38, 21);
            this.editBox2.TabIndex = 52;
            this.editBox2.Tag = "label7";
            this.editBox2.Visible = false;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(66, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 51;
            this.label6.Text = "جهت چاپ:";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(178, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 50;
            this.label7.Text = "اندازه کاغذ :";
            this.label7.Visible = false;
            // 
            // A5cmb_factorType
            // 
            this.A5cmb_factorType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.A5cmb_factorType.Location = new System.Drawing.Point(256, 12);
            this.A5cmb_factorType.Name = "A5cmb_factorType";
            this.A5cmb_factorType.Size = new System.Drawing.Size(275, 20);
            this.A5cmb_factorType.TabIndex = 9;
            this.A5cmb_factorType.Tag = "label8";
            this.A5cmb_factorType.Visible = false;
            this.A5cmb_factorType.Enter += new System.EventHandler(this.A5cmb_factorType_Enter);
            this.A5cmb_factorType.Leave += new System.EventHandler(this.A5cmb_factorType_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(534, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "نوع فاکتور :\r\n";
            this.label8.Visible = false;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(12, 563);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 14;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton3.Location = new System.Drawing.Point(469, 563);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(92, 60);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 3;
            this.uiButton3.Tag = "ed";
            this.uiButton3.Text = "تنظیم تفضیل";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton2.Location = new System.Drawing.Point(653, 563);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 1;
            this.uiButton2.Tag = "co";
            this.uiButton2.Text = "کدینگ ";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new System.Drawing.Point(563, 563);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(88, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Tag = "ed";
            this.uiButton1.Text = "تنظبم معین";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(407, 563);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new System.Drawing.Point(715, 563);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(73, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 0;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت و خروج";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            // 
            // koliset
            // 
            this.koliset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.koliset.Location = new System.Drawing.Point(0, 0);
            this.koliset.Name = "koliset";
            this.koliset.PanelFormatStyle.BackColor = System.Drawing.Color.White;
            this.koliset.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.koliset.Size = new System.Drawing.Size(790, 557);
            this.koliset.TabIndex = 0;
            this.koliset.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.foroushset,
            this.uiTabPage3,
            this.uiTabPage1,
            this.uiTabPage4,
            this.uiTabPage2});
            this.koliset.TabsStateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.Gray;
            this.koliset.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.ListView;
            this.koliset.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.koliset_SelectedTabChanged);
            // 
            // foroushset
            // 
            this.foroushset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.foroushset.Controls.Add(this.uiGroupBox1);
            this.foroushset.Controls.Add(this.uiGroupBox10);
            this.foroushset.Controls.Add(this.uiGroupBox6);
            this.foroushset.Controls.Add(this.uiGroupBox4);
            this.foroushset.Controls.Add(this.uiGroupBox3);
            this.foroushset.Controls.Add(this.groupbox_kala_sarfasl);
            this.foroushset.Controls.Add(this.chbx_daynumb);
            this.foroushset.Controls.Add(this.panel_pc);
            this.foroushset.Controls.Add(this.chb_update_site);
            this.foroushset.Controls.Add(this.chbx_tasvie);
            this.foroushset.Controls.Add(this.cmb_raghsati);
            this.foroushset.Controls.Add(this.label53);
            this.foroushset.Controls.Add(this.count_d);
            this.foroushset.Controls.Add(this.label52);
            this.foroushset.Controls.Add(this.count_p);
            this.foroushset.Controls.Add(this.label51);
            this.foroushset.Controls.Add(this.chbx_tozihfactor);
            this.foroushset.Controls.Add(this.chbx_phaval_anbar);
            this.foroushset.Controls.Add(this.chbx_visitorper_kasrtakh);
            this.foroushset.Controls.Add(this.chbx_addkala_bay);
            this.foroushset.Controls.Add(this.chbx_calc_numb);
            this.foroushset.Controls.Add(this.chbx_visitor);
            this.foroushset.Controls.Add(this.chbx_addkala_forosh);
            this.foroushset.Controls.Add(this.chbx_lastprice_view);
            this.foroushset.Controls.Add(this.gbx_comp);
            this.foroushset.Controls.Add(this.chbx_comp);
            this.foroushset.Controls.Add(this.tb_factorp_num);
            this.foroushset.Controls.Add(this.label2);
            this.foroushset.Controls.Add(this.tb_havalnum);
            this.foroushset.Controls.Add(this.label1);
            this.foroushset.Controls.Add(this.uiCheckBox1);
            this.foroushset.Location = new System.Drawing.Point(1, 22);
            this.foroushset.Name = "foroushset";
        }
    }
}
