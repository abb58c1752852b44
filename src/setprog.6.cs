/*
 * Finishes building the form's controls: fills combo boxes with fixed item lists, sets up disabled
 * text boxes and labels, wires handlers, then ends initialization and resumes layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Janus.Data;
using System.Drawing;
using System.Data.Linq.SqlClient;
using System.Data.Linq;
using System.Net.Mail;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;
using Intek.PcPosLibrary;
using Kiccc.Ing.PcPos;

using System.Security.Cryptography;
using System.Drawing.Imaging;

namespace CYVELIN
{
    public partial class setprog : orginal1
    {
        /// <summary>
        /// The EndInit and ResumeLayout calls must stay last so that layout runs once, after every
        /// control above is configured.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.c_req3.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.c_req3.Enabled = false;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem89 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem90 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem91 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem92 = new Janus.Windows.EditControls.UIComboBoxItem();
            uiComboBoxItem89.FormatStyle.Alpha = 0;
            uiComboBoxItem89.IsSeparator = false;
            uiComboBoxItem89.Text = "اجباری نیست";
            uiComboBoxItem90.FormatStyle.Alpha = 0;
            uiComboBoxItem90.IsSeparator = false;
            uiComboBoxItem90.Text = "اجباری در ورود به انبار";
            uiComboBoxItem91.FormatStyle.Alpha = 0;
            uiComboBoxItem91.IsSeparator = false;
            uiComboBoxItem91.Text = "اجباری در خروج از انبار";
            uiComboBoxItem92.FormatStyle.Alpha = 0;
            uiComboBoxItem92.IsSeparator = false;
            uiComboBoxItem92.Text = "اجباری در ورود و خروج";
            this.c_req3.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem89,
            uiComboBoxItem90,
            uiComboBoxItem91,
            uiComboBoxItem92});
            this.c_req3.Location = new System.Drawing.Point(89, 76);
            this.c_req3.Name = "c_req3";
            this.c_req3.Size = new System.Drawing.Size(139, 22);
            this.c_req3.TabIndex = 11;
            this.c_req3.Tag = "label53,in";
            this.c_req3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // c_req2
            // 
            this.c_req2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.c_req2.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.c_req2.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.c_req2.Enabled = false;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem97 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem98 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem99 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem100 = new Janus.Windows.EditControls.UIComboBoxItem();
            uiComboBoxItem97.FormatStyle.Alpha = 0;
            uiComboBoxItem97.IsSeparator = false;
            uiComboBoxItem97.Text = "اجباری نیست";
            uiComboBoxItem98.FormatStyle.Alpha = 0;
            uiComboBoxItem98.IsSeparator = false;
            uiComboBoxItem98.Text = "اجباری در ورود به انبار";
            uiComboBoxItem99.FormatStyle.Alpha = 0;
            uiComboBoxItem99.IsSeparator = false;
            uiComboBoxItem99.Text = "اجباری در خروج از انبار";
            uiComboBoxItem100.FormatStyle.Alpha = 0;
            uiComboBoxItem100.IsSeparator = false;
            uiComboBoxItem100.Text = "اجباری در ورود و خروج";
            this.c_req2.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem97,
            uiComboBoxItem98,
            uiComboBoxItem99,
            uiComboBoxItem100});
            this.c_req2.Location = new System.Drawing.Point(89, 51);
            this.c_req2.Name = "c_req2";
            this.c_req2.Size = new System.Drawing.Size(139, 22);
            this.c_req2.TabIndex = 7;
            this.c_req2.Tag = "label53,in";
            this.c_req2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // c_req1
            // 
            this.c_req1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.c_req1.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.c_req1.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.c_req1.Enabled = false;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem101 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem102 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem103 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem104 = new Janus.Windows.EditControls.UIComboBoxItem();
            uiComboBoxItem101.FormatStyle.Alpha = 0;
            uiComboBoxItem101.IsSeparator = false;
            uiComboBoxItem101.Text = "اجباری نیست";
            uiComboBoxItem102.FormatStyle.Alpha = 0;
            uiComboBoxItem102.IsSeparator = false;
            uiComboBoxItem102.Text = "اجباری در ورود به انبار";
            uiComboBoxItem103.FormatStyle.Alpha = 0;
            uiComboBoxItem103.IsSeparator = false;
            uiComboBoxItem103.Text = "اجباری در خروج از انبار";
            uiComboBoxItem104.FormatStyle.Alpha = 0;
            uiComboBoxItem104.IsSeparator = false;
            uiComboBoxItem104.Text = "اجباری در ورود و خروج";
            this.c_req1.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem101,
            uiComboBoxItem102,
            uiComboBoxItem103,
            uiComboBoxItem104});
            this.c_req1.Location = new System.Drawing.Point(89, 26);
            this.c_req1.Name = "c_req1";
            this.c_req1.Size = new System.Drawing.Size(139, 22);
            this.c_req1.TabIndex = 3;
            this.c_req1.Tag = "label53,in";
            this.c_req1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(623, 6);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(64, 14);
            this.label24.TabIndex = 90;
            this.label24.Text = "فعال سازی";
            this.cb_f1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_f1.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_f1.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem25 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem26 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem27 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem28 = new Janus.Windows.EditControls.UIComboBoxItem();
            uiComboBoxItem25.FormatStyle.Alpha = 0;
            uiComboBoxItem25.IsSeparator = false;
            uiComboBoxItem25.Text = "غیر فعال";
            uiComboBoxItem26.FormatStyle.Alpha = 0;
            uiComboBoxItem26.IsSeparator = false;
            uiComboBoxItem26.Text = "فعال در ورود به انبار";
            uiComboBoxItem27.FormatStyle.Alpha = 0;
            uiComboBoxItem27.IsSeparator = false;
            uiComboBoxItem27.Text = "فعال در خروج از انبار";
            uiComboBoxItem28.FormatStyle.Alpha = 0;
            uiComboBoxItem28.IsSeparator = false;
            uiComboBoxItem28.Text = "فعال در ورود وخروج";
            this.cb_f1.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem25,
            uiComboBoxItem26,
            uiComboBoxItem27,
            uiComboBoxItem28});
            this.cb_f1.Location = new System.Drawing.Point(594, 26);
            this.cb_f1.Name = "cb_f1";
            this.cb_f1.Size = new System.Drawing.Size(139, 22);
            this.cb_f1.TabIndex = 0;
            this.cb_f1.Tag = "label53,in";
            this.cb_f1.SelectedIndexChanged += new System.EventHandler(this.cb_f1_SelectedIndexChanged);
            this.cb_f1.SelectedValueChanged += new System.EventHandler(this.cb_f1_SelectedValueChanged);

            this.cb_f1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(89, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(138, 14);
            this.label23.TabIndex = 88;
            this.label23.Text = "اجباری کردن ورود اطلاعات";
            // 
            // cb_type10
            // 
            this.cb_type10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_type10.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_type10.Enabled = false;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem73 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem74 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem75 = new Janus.Windows.EditControls.UIComboBoxItem();
            uiComboBoxItem73.FormatStyle.Alpha = 0;
            uiComboBoxItem73.IsSeparator = false;
            uiComboBoxItem73.Text = "متن";
            uiComboBoxItem74.FormatStyle.Alpha = 0;
            uiComboBoxItem74.IsSeparator = false;
            uiComboBoxItem74.Text = "عدد";
            uiComboBoxItem75.FormatStyle.Alpha = 0;
            uiComboBoxItem75.IsSeparator = false;
            uiComboBoxItem75.Text = "تاریخ";
            this.cb_type10.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem73,
            uiComboBoxItem74,
            uiComboBoxItem75});
            this.cb_type10.Location = new System.Drawing.Point(260, 251);
            this.cb_type10.Name = "cb_type10";
            this.cb_type10.Size = new System.Drawing.Size(139, 22);
            this.cb_type10.TabIndex = 38;
            this.cb_type10.Tag = "label53,in";
            this.cb_type10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // cb_type9
            // 
            this.cb_type9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_type9.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_type9.Enabled = false;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem69 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem70 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem71 = new Janus.Windows.EditControls.UIComboBoxItem();
            uiComboBoxItem69.FormatStyle.Alpha = 0;
            uiComboBoxItem69.IsSeparator = false;
            uiComboBoxItem69.Text = "متن";
            uiComboBoxItem70.FormatStyle.Alpha = 0;
            uiComboBoxItem70.IsSeparator = false;
            uiComboBoxItem70.Text = "عدد";
            uiComboBoxItem71.FormatStyle.Alpha = 0;
            uiComboBoxItem71.IsSeparator = false;
            uiComboBoxItem71.Text = "تاریخ";
            this.cb_type9.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem69,
            uiComboBoxItem70,
            uiComboBoxItem71});
            this.cb_type9.Location = new System.Drawing.Point(260, 226);
            this.cb_type9.Name = "cb_type9";
            this.cb_type9.Size = new System.Drawing.Size(139, 22);
            this.cb_type9.TabIndex = 34;
            this.cb_type9.Tag = "label53,in";
            this.cb_type9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // cb_type8
            // 
            this.cb_type8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_type8.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_type8.Enabled = false;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem65 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem66 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem67 = new Janus.Windows.EditControls.UIComboBoxItem();
            uiComboBoxItem65.FormatStyle.Alpha = 0;
            uiComboBoxItem65.IsSeparator = false;
            uiComboBoxItem65.Text = "متن";
            uiComboBoxItem66.FormatStyle.Alpha = 0;
            uiComboBoxItem66.IsSeparator = false;
            uiComboBoxItem66.Text = "عدد";
            uiComboBoxItem67.FormatStyle.Alpha = 0;
            uiComboBoxItem67.IsSeparator = false;
            uiComboBoxItem67.Text = "تاریخ";
            this.cb_type8.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem65,
            uiComboBoxItem66,
            uiComboBoxItem67});
            this.cb_type8.Location = new System.Drawing.Point(260, 201);
            this.cb_type8.Name = "cb_type8";
            this.cb_type8.Size = new System.Drawing.Size(139, 22);
            this.cb_type8.TabIndex = 30;
            this.cb_type8.Tag = "label53,in";
            this.cb_type8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // cb_type7
            // 
            this.cb_type7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_type7.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_type7.Enabled = false;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem61 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem62 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem63 = new Janus.Windows.EditControls.UIComboBoxItem();
            uiComboBoxItem61.FormatStyle.Alpha = 0;
            uiComboBoxItem61.IsSeparator = false;
            uiComboBoxItem61.Text = "متن";
            uiComboBoxItem62.FormatStyle.Alpha = 0;
            uiComboBoxItem62.IsSeparator = false;
            uiComboBoxItem62.Text = "عدد";
            uiComboBoxItem63.FormatStyle.Alpha = 0;
            uiComboBoxItem63.IsSeparator = false;
            uiComboBoxItem63.Text = "تاریخ";
            this.cb_type7.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem61,
            uiComboBoxItem62,
            uiComboBoxItem63});
            this.cb_type7.Location = new System.Drawing.Point(260, 176);
            this.cb_type7.Name = "cb_type7";
            this.cb_type7.Size = new System.Drawing.Size(139, 22);
            this.cb_type7.TabIndex = 26;
            this.cb_type7.Tag = "label53,in";
            this.cb_type7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // cb_type6
            // 
            this.cb_type6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_type6.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_type6.Enabled = false;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem57 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem58 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem59 = new Janus.Windows.EditControls.UIComboBoxItem();
            uiComboBoxItem57.FormatStyle.Alpha = 0;
            uiComboBoxItem57.IsSeparator = false;
            uiComboBoxItem57.Text = "متن";
            uiComboBoxItem58.FormatStyle.Alpha = 0;
            uiComboBoxItem58.IsSeparator = false;
            uiComboBoxItem58.Text = "عدد";
            uiComboBoxItem59.FormatStyle.Alpha = 0;
            uiComboBoxItem59.IsSeparator = false;
            uiComboBoxItem59.Text = "تاریخ";
            this.cb_type6.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem57,
            uiComboBoxItem58,
            uiComboBoxItem59});
            this.cb_type6.Location = new System.Drawing.Point(260, 151);
            this.cb_type6.Name = "cb_type6";
            this.cb_type6.Size = new System.Drawing.Size(139, 22);
            this.cb_type6.TabIndex = 22;
            this.cb_type6.Tag = "label53,in";
            this.cb_type6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // cb_type5
            // 
            this.cb_type5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_type5.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_type5.Enabled = false;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem53 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem54 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem55 = new Janus.Windows.EditControls.UIComboBoxItem();
            uiComboBoxItem53.FormatStyle.Alpha = 0;
            uiComboBoxItem53.IsSeparator = false;
            uiComboBoxItem53.Text = "متن";
            uiComboBoxItem54.FormatStyle.Alpha = 0;
            uiComboBoxItem54.IsSeparator = false;
            uiComboBoxItem54.Text = "عدد";
            uiComboBoxItem55.FormatStyle.Alpha = 0;
            uiComboBoxItem55.IsSeparator = false;
            uiComboBoxItem55.Text = "تاریخ";
            this.cb_type5.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem53,
            uiComboBoxItem54,
            uiComboBoxItem55});
            this.cb_type5.Location = new System.Drawing.Point(260, 126);
            this.cb_type5.Name = "cb_type5";
            this.cb_type5.Size = new System.Drawing.Size(139, 22);
            this.cb_type5.TabIndex = 18;
            this.cb_type5.Tag = "label53,in";
            this.cb_type5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // cb_type4
            // 
            this.cb_type4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_type4.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_type4.Enabled = false;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem49 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem50 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem51 = new Janus.Windows.EditControls.UIComboBoxItem();
            uiComboBoxItem49.FormatStyle.Alpha = 0;
            uiComboBoxItem49.IsSeparator = false;
            uiComboBoxItem49.Text = "متن";
            uiComboBoxItem50.FormatStyle.Alpha = 0;
            uiComboBoxItem50.IsSeparator = false;
            uiComboBoxItem50.Text = "عدد";
            uiComboBoxItem51.FormatStyle.Alpha = 0;
            uiComboBoxItem51.IsSeparator = false;
            uiComboBoxItem51.Text = "تاریخ";
            this.cb_type4.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem49,
            uiComboBoxItem50,
            uiComboBoxItem51});
            this.cb_type4.Location = new System.Drawing.Point(260, 101);
            this.cb_type4.Name = "cb_type4";
            this.cb_type4.Size = new System.Drawing.Size(139, 22);
            this.cb_type4.TabIndex = 14;
            this.cb_type4.Tag = "label53,in";
            this.cb_type4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // cb_type3
            // 
            this.cb_type3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_type3.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_type3.Enabled = false;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem45 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem46 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem47 = new Janus.Windows.EditControls.UIComboBoxItem();
            uiComboBoxItem45.FormatStyle.Alpha = 0;
            uiComboBoxItem45.IsSeparator = false;
            uiComboBoxItem45.Text = "متن";
            uiComboBoxItem46.FormatStyle.Alpha = 0;
            uiComboBoxItem46.IsSeparator = false;
            uiComboBoxItem46.Text = "عدد";
            uiComboBoxItem47.FormatStyle.Alpha = 0;
            uiComboBoxItem47.IsSeparator = false;
            uiComboBoxItem47.Text = "تاریخ";
            this.cb_type3.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem45,
            uiComboBoxItem46,
            uiComboBoxItem47});
            this.cb_type3.Location = new System.Drawing.Point(260, 76);
            this.cb_type3.Name = "cb_type3";
            this.cb_type3.Size = new System.Drawing.Size(139, 22);
            this.cb_type3.TabIndex = 10;
            this.cb_type3.Tag = "label53,in";
            this.cb_type3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // cb_type2
            // 
            this.cb_type2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_type2.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_type2.Enabled = false;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem41 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem42 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem43 = new Janus.Windows.EditControls.UIComboBoxItem();
            uiComboBoxItem41.FormatStyle.Alpha = 0;
            uiComboBoxItem41.IsSeparator = false;
            uiComboBoxItem41.Text = "متن";
            uiComboBoxItem42.FormatStyle.Alpha = 0;
            uiComboBoxItem42.IsSeparator = false;
            uiComboBoxItem42.Text = "عدد";
            uiComboBoxItem43.FormatStyle.Alpha = 0;
            uiComboBoxItem43.IsSeparator = false;
            uiComboBoxItem43.Text = "تاریخ";
            this.cb_type2.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem41,
            uiComboBoxItem42,
            uiComboBoxItem43});
            this.cb_type2.Location = new System.Drawing.Point(260, 51);
            this.cb_type2.Name = "cb_type2";
            this.cb_type2.Size = new System.Drawing.Size(139, 22);
            this.cb_type2.TabIndex = 6;
            this.cb_type2.Tag = "label53,in";
            this.cb_type2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // cb_type1
            // 
            this.cb_type1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_type1.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_type1.Enabled = false;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem37 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem38 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem39 = new Janus.Windows.EditControls.UIComboBoxItem();
            uiComboBoxItem37.FormatStyle.Alpha = 0;
            uiComboBoxItem37.IsSeparator = false;
            uiComboBoxItem37.Text = "متن";
            uiComboBoxItem38.FormatStyle.Alpha = 0;
            uiComboBoxItem38.IsSeparator = false;
            uiComboBoxItem38.Text = "عدد";
            uiComboBoxItem39.FormatStyle.Alpha = 0;
            uiComboBoxItem39.IsSeparator = false;
            uiComboBoxItem39.Text = "تاریخ";
            this.cb_type1.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem37,
            uiComboBoxItem38,
            uiComboBoxItem39});
            this.cb_type1.Location = new System.Drawing.Point(260, 26);
            this.cb_type1.Name = "cb_type1";
            this.cb_type1.Size = new System.Drawing.Size(139, 22);
            this.cb_type1.TabIndex = 2;
            this.cb_type1.Tag = "label53,in";
            this.cb_type1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // tb_onvan10
            // 
            this.tb_onvan10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_onvan10.Enabled = false;
            this.tb_onvan10.Location = new System.Drawing.Point(414, 251);
            this.tb_onvan10.MaxLength = 200;
            this.tb_onvan10.Name = "tb_onvan10";
            this.tb_onvan10.Size = new System.Drawing.Size(163, 22);
            this.tb_onvan10.TabIndex = 37;
            this.tb_onvan10.Tag = "null,in";
            this.tb_onvan10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // tb_onvan9
            // 
            this.tb_onvan9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_onvan9.Enabled = false;
            this.tb_onvan9.Location = new System.Drawing.Point(414, 226);
            this.tb_onvan9.MaxLength = 200;
            this.tb_onvan9.Name = "tb_onvan9";
            this.tb_onvan9.Size = new System.Drawing.Size(163, 22);
            this.tb_onvan9.TabIndex = 33;
            this.tb_onvan9.Tag = "null,in";
            this.tb_onvan9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // tb_onvan8
            // 
            this.tb_onvan8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_onvan8.Enabled = false;
            this.tb_onvan8.Location = new System.Drawing.Point(414, 201);
            this.tb_onvan8.MaxLength = 200;
            this.tb_onvan8.Name = "tb_onvan8";
            this.tb_onvan8.Size = new System.Drawing.Size(163, 22);
            this.tb_onvan8.TabIndex = 29;
            this.tb_onvan8.Tag = "null,in";
            this.tb_onvan8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // tb_onvan7
            // 
            this.tb_onvan7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_onvan7.Enabled = false;
            this.tb_onvan7.Location = new System.Drawing.Point(414, 176);
            this.tb_onvan7.MaxLength = 200;
            this.tb_onvan7.Name = "tb_onvan7";
            this.tb_onvan7.Size = new System.Drawing.Size(163, 22);
            this.tb_onvan7.TabIndex = 25;
            this.tb_onvan7.Tag = "null,in";
            this.tb_onvan7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // tb_onvan6
            // 
            this.tb_onvan6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_onvan6.Enabled = false;
            this.tb_onvan6.Location = new System.Drawing.Point(414, 151);
            this.tb_onvan6.MaxLength = 200;
            this.tb_onvan6.Name = "tb_onvan6";
            this.tb_onvan6.Size = new System.Drawing.Size(163, 22);
            this.tb_onvan6.TabIndex = 21;
            this.tb_onvan6.Tag = "null,in";
            this.tb_onvan6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // tb_onvan5
            // 
            this.tb_onvan5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_onvan5.Enabled = false;
            this.tb_onvan5.Location = new System.Drawing.Point(414, 126);
            this.tb_onvan5.MaxLength = 200;
            this.tb_onvan5.Name = "tb_onvan5";
            this.tb_onvan5.Size = new System.Drawing.Size(163, 22);
            this.tb_onvan5.TabIndex = 17;
            this.tb_onvan5.Tag = "null,in";
            this.tb_onvan5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // tb_onvan4
            // 
            this.tb_onvan4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_onvan4.Enabled = false;
            this.tb_onvan4.Location = new System.Drawing.Point(414, 101);
            this.tb_onvan4.MaxLength = 200;
            this.tb_onvan4.Name = "tb_onvan4";
            this.tb_onvan4.Size = new System.Drawing.Size(163, 22);
            this.tb_onvan4.TabIndex = 13;
            this.tb_onvan4.Tag = "null,in";
            this.tb_onvan4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // tb_onvan3
            // 
            this.tb_onvan3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_onvan3.Enabled = false;
            this.tb_onvan3.Location = new System.Drawing.Point(414, 76);
            this.tb_onvan3.MaxLength = 200;
            this.tb_onvan3.Name = "tb_onvan3";
            this.tb_onvan3.Size = new System.Drawing.Size(163, 22);
            this.tb_onvan3.TabIndex = 9;
            this.tb_onvan3.Tag = "null,in";
            this.tb_onvan3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // tb_onvan1
            // 
            this.tb_onvan1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_onvan1.Enabled = false;
            this.tb_onvan1.Location = new System.Drawing.Point(414, 26);
            this.tb_onvan1.MaxLength = 200;
            this.tb_onvan1.Name = "tb_onvan1";
            this.tb_onvan1.Size = new System.Drawing.Size(163, 22);
            this.tb_onvan1.TabIndex = 1;
            this.tb_onvan1.Tag = "null,in";
            this.tb_onvan1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // tb_onvan2
            // 
            this.tb_onvan2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_onvan2.Enabled = false;
            this.tb_onvan2.Location = new System.Drawing.Point(414, 51);
            this.tb_onvan2.MaxLength = 200;
            this.tb_onvan2.Name = "tb_onvan2";
            this.tb_onvan2.Size = new System.Drawing.Size(163, 22);
            this.tb_onvan2.TabIndex = 5;
            this.tb_onvan2.Tag = "null,in";
            this.tb_onvan2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f20_KeyDown);
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(308, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 14);
            this.label22.TabIndex = 5;
            this.label22.Text = "نوع اطلاعات";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(467, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 14);
            this.label9.TabIndex = 4;
            this.label9.Text = "عنوان اطلاعات";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 631);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.koliset);
            this.KeyDown += new KeyEventHandler(this.setprog_KeyDown);
            this.Leave += new System.EventHandler(this.setprog_Leave);
            this.Name = "setprog";
            this.Tag = "sh";
            this.Text = "تنظیمات کلی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.setprog_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.setprog_FormClosed);
            this.Load += new System.EventHandler(this.setprog_Load);
            this.Shown += new System.EventHandler(this.setprog_Shown);
            this.Resize += new System.EventHandler(this.setprog_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox9)).EndInit();
            this.uiGroupBox9.ResumeLayout(false);
            this.uiGroupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.A5nupd_sizeftxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5nupd_sizefnumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_omabkol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_oeuprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_ofbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_oyadkala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_oavma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_ofkol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_okol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_ounit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_optk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_ojoz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_otakh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_ofjoz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_onumbtxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_onamkala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_obox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).EndInit();
            this.uiGroupBox7.ResumeLayout(false);
            this.uiGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.koliset)).EndInit();
            this.koliset.ResumeLayout(false);
            this.foroushset.ResumeLayout(false);
            this.foroushset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox10)).EndInit();
            this.uiGroupBox10.ResumeLayout(false);
            this.uiGroupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupbox_kala_sarfasl)).EndInit();
            this.groupbox_kala_sarfasl.ResumeLayout(false);
            this.groupbox_kala_sarfasl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_pc)).EndInit();
            this.panel_pc.ResumeLayout(false);
            this.panel_pc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbx_comp)).EndInit();
            this.gbx_comp.ResumeLayout(false);
            this.gbx_comp.PerformLayout();
            this.uiTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox16)).EndInit();
            this.uiGroupBox16.ResumeLayout(false);
            this.uiGroupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_daysasnad)).EndInit();
            this.grbx_daysasnad.ResumeLayout(false);
            this.grbx_daysasnad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_rank)).EndInit();
            this.grbx_rank.ResumeLayout(false);
            this.grbx_rank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_month_ranking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_pricoutrang)).EndInit();
            this.grbx_pricoutrang.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox8)).EndInit();
            this.uiGroupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grbx_pgardesh)).EndInit();
            this.grbx_pgardesh.ResumeLayout(false);
            this.uiTabPage1.ResumeLayout(false);
            this.uiTabPage1.PerformLayout();
            this.uiTabPage4.ResumeLayout(false);
            this.uiTabPage4.PerformLayout();
            this.uiTabPage2.ResumeLayout(false);
            this.uiTabPage2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
