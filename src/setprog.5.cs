/*
 * Sets up rows of combo boxes and text boxes: position, choice list, starting disabled state and
 * event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
public partial class setprog : orginal1
{
/// <summary>
/// All controls here share one KeyDown handler. Only the cb_f boxes also get their own
/// SelectedIndexChanged handler.
/// </summary>
private void InitializeComponentPart6()
{
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem83 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem84 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem85 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem86 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem87 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem88 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem89 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem90 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem91 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem92 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem93 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem94 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem95 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem96 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem97 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem98 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem99 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem100 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem101 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem102 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem103 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem104 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem105 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem106 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem168 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem169 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem170 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem171 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem172 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem173 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem174 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem175 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem176 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem177 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem178 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem179 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem180 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem181 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem182 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem183 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem184 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem185 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem186 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem187 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem188 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem189 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem190 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem191 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem192 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem193 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem194 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem195 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem196 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem197 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem198 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem199 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem200 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem201 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem202 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem203 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem204 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem205 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem206 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem207 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem208 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem209 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem210 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem211 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem212 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem213 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem214 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem224 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem225 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem226 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem227 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem228 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem229 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem230 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem231 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem232 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem233 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem234 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem235 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem236 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem237 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem238 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem239 = new Janus.Windows.EditControls.UIComboBoxItem();
    Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem240 = new Janus.Windows.EditControls.UIComboBoxItem();
    this.cb_type19.Enabled = false;
    uiComboBoxItem6.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem6.IsSeparator = false;
    uiComboBoxItem6.Text = "متن";
    uiComboBoxItem7.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem7.IsSeparator = false;
    uiComboBoxItem7.Text = "عدد";
    uiComboBoxItem8.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem8.IsSeparator = false;
    uiComboBoxItem8.Text = "تاریخ";
    Janus.Windows.EditControls.UIComboBoxItemCollection items80 = this.cb_type19.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items81 = new Janus.Windows.EditControls.UIComboBoxItem[3]
    {
      uiComboBoxItem6,
      uiComboBoxItem7,
      uiComboBoxItem8
    };
    items80.AddRange(items81);
    this.cb_type19.Location = new Point(260, 476);
    this.cb_type19.Name = "cb_type19";
    this.cb_type19.Size = new Size(139, 22);
    this.cb_type19.TabIndex = 74;
    this.cb_type19.Tag = (object) "label53,in";
    this.cb_type19.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_type18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_type18.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_type18.Enabled = false;
    uiComboBoxItem83.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem83.IsSeparator = false;
    uiComboBoxItem83.Text = "متن";
    uiComboBoxItem84.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem84.IsSeparator = false;
    uiComboBoxItem84.Text = "عدد";
    uiComboBoxItem85.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem85.IsSeparator = false;
    uiComboBoxItem85.Text = "تاریخ";
    Janus.Windows.EditControls.UIComboBoxItemCollection items82 = this.cb_type18.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items83 = new Janus.Windows.EditControls.UIComboBoxItem[3]
    {
      uiComboBoxItem83,
      uiComboBoxItem84,
      uiComboBoxItem85
    };
    items82.AddRange(items83);
    this.cb_type18.Location = new Point(260, 451);
    this.cb_type18.Name = "cb_type18";
    this.cb_type18.Size = new Size(139, 22);
    this.cb_type18.TabIndex = 70;
    this.cb_type18.Tag = (object) "label53,in";
    this.cb_type18.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_type17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_type17.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_type17.Enabled = false;
    uiComboBoxItem86.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem86.IsSeparator = false;
    uiComboBoxItem86.Text = "متن";
    uiComboBoxItem87.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem87.IsSeparator = false;
    uiComboBoxItem87.Text = "عدد";
    uiComboBoxItem88.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem88.IsSeparator = false;
    uiComboBoxItem88.Text = "تاریخ";
    Janus.Windows.EditControls.UIComboBoxItemCollection items84 = this.cb_type17.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items85 = new Janus.Windows.EditControls.UIComboBoxItem[3]
    {
      uiComboBoxItem86,
      uiComboBoxItem87,
      uiComboBoxItem88
    };
    items84.AddRange(items85);
    this.cb_type17.Location = new Point(260, 426);
    this.cb_type17.Name = "cb_type17";
    this.cb_type17.Size = new Size(139, 22);
    this.cb_type17.TabIndex = 66;
    this.cb_type17.Tag = (object) "label53,in";
    this.cb_type17.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_type16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_type16.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_type16.Enabled = false;
    uiComboBoxItem89.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem89.IsSeparator = false;
    uiComboBoxItem89.Text = "متن";
    uiComboBoxItem90.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem90.IsSeparator = false;
    uiComboBoxItem90.Text = "عدد";
    uiComboBoxItem91.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem91.IsSeparator = false;
    uiComboBoxItem91.Text = "تاریخ";
    Janus.Windows.EditControls.UIComboBoxItemCollection items86 = this.cb_type16.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items87 = new Janus.Windows.EditControls.UIComboBoxItem[3]
    {
      uiComboBoxItem89,
      uiComboBoxItem90,
      uiComboBoxItem91
    };
    items86.AddRange(items87);
    this.cb_type16.Location = new Point(260, 401);
    this.cb_type16.Name = "cb_type16";
    this.cb_type16.Size = new Size(139, 22);
    this.cb_type16.TabIndex = 62;
    this.cb_type16.Tag = (object) "label53,in";
    this.cb_type16.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_type15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_type15.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_type15.Enabled = false;
    uiComboBoxItem92.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem92.IsSeparator = false;
    uiComboBoxItem92.Text = "متن";
    uiComboBoxItem93.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem93.IsSeparator = false;
    uiComboBoxItem93.Text = "عدد";
    uiComboBoxItem94.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem94.IsSeparator = false;
    uiComboBoxItem94.Text = "تاریخ";
    Janus.Windows.EditControls.UIComboBoxItemCollection items88 = this.cb_type15.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items89 = new Janus.Windows.EditControls.UIComboBoxItem[3]
    {
      uiComboBoxItem92,
      uiComboBoxItem93,
      uiComboBoxItem94
    };
    items88.AddRange(items89);
    this.cb_type15.Location = new Point(260, 376);
    this.cb_type15.Name = "cb_type15";
    this.cb_type15.Size = new Size(139, 22);
    this.cb_type15.TabIndex = 58;
    this.cb_type15.Tag = (object) "label53,in";
    this.cb_type15.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_type14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_type14.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_type14.Enabled = false;
    uiComboBoxItem95.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem95.IsSeparator = false;
    uiComboBoxItem95.Text = "متن";
    uiComboBoxItem96.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem96.IsSeparator = false;
    uiComboBoxItem96.Text = "عدد";
    uiComboBoxItem97.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem97.IsSeparator = false;
    uiComboBoxItem97.Text = "تاریخ";
    Janus.Windows.EditControls.UIComboBoxItemCollection items90 = this.cb_type14.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items91 = new Janus.Windows.EditControls.UIComboBoxItem[3]
    {
      uiComboBoxItem95,
      uiComboBoxItem96,
      uiComboBoxItem97
    };
    items90.AddRange(items91);
    this.cb_type14.Location = new Point(260, 351);
    this.cb_type14.Name = "cb_type14";
    this.cb_type14.Size = new Size(139, 22);
    this.cb_type14.TabIndex = 54;
    this.cb_type14.Tag = (object) "label53,in";
    this.cb_type14.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_type13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_type13.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_type13.Enabled = false;
    uiComboBoxItem98.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem98.IsSeparator = false;
    uiComboBoxItem98.Text = "متن";
    uiComboBoxItem99.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem99.IsSeparator = false;
    uiComboBoxItem99.Text = "عدد";
    uiComboBoxItem100.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem100.IsSeparator = false;
    uiComboBoxItem100.Text = "تاریخ";
    Janus.Windows.EditControls.UIComboBoxItemCollection items92 = this.cb_type13.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items93 = new Janus.Windows.EditControls.UIComboBoxItem[3]
    {
      uiComboBoxItem98,
      uiComboBoxItem99,
      uiComboBoxItem100
    };
    items92.AddRange(items93);
    this.cb_type13.Location = new Point(260, 326);
    this.cb_type13.Name = "cb_type13";
    this.cb_type13.Size = new Size(139, 22);
    this.cb_type13.TabIndex = 50;
    this.cb_type13.Tag = (object) "label53,in";
    this.cb_type13.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_type12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_type12.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_type12.Enabled = false;
    uiComboBoxItem101.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem101.IsSeparator = false;
    uiComboBoxItem101.Text = "متن";
    uiComboBoxItem102.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem102.IsSeparator = false;
    uiComboBoxItem102.Text = "عدد";
    uiComboBoxItem103.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem103.IsSeparator = false;
    uiComboBoxItem103.Text = "تاریخ";
    Janus.Windows.EditControls.UIComboBoxItemCollection items94 = this.cb_type12.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items95 = new Janus.Windows.EditControls.UIComboBoxItem[3]
    {
      uiComboBoxItem101,
      uiComboBoxItem102,
      uiComboBoxItem103
    };
    items94.AddRange(items95);
    this.cb_type12.Location = new Point(260, 301);
    this.cb_type12.Name = "cb_type12";
    this.cb_type12.Size = new Size(139, 22);
    this.cb_type12.TabIndex = 46;
    this.cb_type12.Tag = (object) "label53,in";
    this.cb_type12.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_type11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_type11.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_type11.Enabled = false;
    uiComboBoxItem104.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem104.IsSeparator = false;
    uiComboBoxItem104.Text = "متن";
    uiComboBoxItem105.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem105.IsSeparator = false;
    uiComboBoxItem105.Text = "عدد";
    uiComboBoxItem106.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem106.IsSeparator = false;
    uiComboBoxItem106.Text = "تاریخ";
    Janus.Windows.EditControls.UIComboBoxItemCollection items96 = this.cb_type11.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items97 = new Janus.Windows.EditControls.UIComboBoxItem[3]
    {
      uiComboBoxItem104,
      uiComboBoxItem105,
      uiComboBoxItem106
    };
    items96.AddRange(items97);
    this.cb_type11.Location = new Point(260, 276);
    this.cb_type11.Name = "cb_type11";
    this.cb_type11.Size = new Size(139, 22);
    this.cb_type11.TabIndex = 42;
    this.cb_type11.Tag = (object) "label53,in";
    this.cb_type11.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.tb_onvan20.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.tb_onvan20.Enabled = false;
    this.tb_onvan20.Location = new Point(414, 501);
    this.tb_onvan20.MaxLength = 200;
    this.tb_onvan20.Name = "tb_onvan20";
    this.tb_onvan20.Size = new Size(163, 22);
    this.tb_onvan20.TabIndex = 77;
    this.tb_onvan20.Tag = (object) "null,in";
    this.tb_onvan20.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.tb_onvan19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.tb_onvan19.Enabled = false;
    this.tb_onvan19.Location = new Point(414, 476);
    this.tb_onvan19.MaxLength = 200;
    this.tb_onvan19.Name = "tb_onvan19";
    this.tb_onvan19.Size = new Size(163, 22);
    this.tb_onvan19.TabIndex = 73;
    this.tb_onvan19.Tag = (object) "null,in";
    this.tb_onvan19.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.tb_onvan18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.tb_onvan18.Enabled = false;
    this.tb_onvan18.Location = new Point(414, 451);
    this.tb_onvan18.MaxLength = 200;
    this.tb_onvan18.Name = "tb_onvan18";
    this.tb_onvan18.Size = new Size(163, 22);
    this.tb_onvan18.TabIndex = 69;
    this.tb_onvan18.Tag = (object) "null,in";
    this.tb_onvan18.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.tb_onvan17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.tb_onvan17.Enabled = false;
    this.tb_onvan17.Location = new Point(414, 426);
    this.tb_onvan17.MaxLength = 200;
    this.tb_onvan17.Name = "tb_onvan17";
    this.tb_onvan17.Size = new Size(163, 22);
    this.tb_onvan17.TabIndex = 65;
    this.tb_onvan17.Tag = (object) "null,in";
    this.tb_onvan17.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.tb_onvan16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.tb_onvan16.Enabled = false;
    this.tb_onvan16.Location = new Point(414, 401);
    this.tb_onvan16.MaxLength = 200;
    this.tb_onvan16.Name = "tb_onvan16";
    this.tb_onvan16.Size = new Size(163, 22);
    this.tb_onvan16.TabIndex = 61;
    this.tb_onvan16.Tag = (object) "null,in";
    this.tb_onvan16.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.tb_onvan15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.tb_onvan15.Enabled = false;
    this.tb_onvan15.Location = new Point(414, 376);
    this.tb_onvan15.MaxLength = 200;
    this.tb_onvan15.Name = "tb_onvan15";
    this.tb_onvan15.Size = new Size(163, 22);
    this.tb_onvan15.TabIndex = 57;
    this.tb_onvan15.Tag = (object) "null,in";
    this.tb_onvan15.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.tb_onvan14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.tb_onvan14.Enabled = false;
    this.tb_onvan14.Location = new Point(414, 351);
    this.tb_onvan14.MaxLength = 200;
    this.tb_onvan14.Name = "tb_onvan14";
    this.tb_onvan14.Size = new Size(163, 22);
    this.tb_onvan14.TabIndex = 53;
    this.tb_onvan14.Tag = (object) "null,in";
    this.tb_onvan14.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.tb_onvan13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.tb_onvan13.Enabled = false;
    this.tb_onvan13.Location = new Point(414, 326);
    this.tb_onvan13.MaxLength = 200;
    this.tb_onvan13.Name = "tb_onvan13";
    this.tb_onvan13.Size = new Size(163, 22);
    this.tb_onvan13.TabIndex = 49;
    this.tb_onvan13.Tag = (object) "null,in";
    this.tb_onvan13.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.tb_onvan11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.tb_onvan11.Enabled = false;
    this.tb_onvan11.Location = new Point(414, 276);
    this.tb_onvan11.MaxLength = 200;
    this.tb_onvan11.Name = "tb_onvan11";
    this.tb_onvan11.Size = new Size(163, 22);
    this.tb_onvan11.TabIndex = 41;
    this.tb_onvan11.Tag = (object) "null,in";
    this.tb_onvan11.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.tb_onvan12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.tb_onvan12.Enabled = false;
    this.tb_onvan12.Location = new Point(414, 301);
    this.tb_onvan12.MaxLength = 200;
    this.tb_onvan12.Name = "tb_onvan12";
    this.tb_onvan12.Size = new Size(163, 22);
    this.tb_onvan12.TabIndex = 45;
    this.tb_onvan12.Tag = (object) "null,in";
    this.tb_onvan12.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_f10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_f10.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_f10.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
    uiComboBoxItem168.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem168.IsSeparator = false;
    uiComboBoxItem168.Text = "غیر فعال";
    uiComboBoxItem169.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem169.IsSeparator = false;
    uiComboBoxItem169.Text = "فعال در ورود به انبار";
    uiComboBoxItem170.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem170.IsSeparator = false;
    uiComboBoxItem170.Text = "فعال در خروج از انبار";
    uiComboBoxItem171.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem171.IsSeparator = false;
    uiComboBoxItem171.Text = "فعال در ورود وخروج";
    Janus.Windows.EditControls.UIComboBoxItemCollection items98 = this.cb_f10.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items99 = new Janus.Windows.EditControls.UIComboBoxItem[4]
    {
      uiComboBoxItem168,
      uiComboBoxItem169,
      uiComboBoxItem170,
      uiComboBoxItem171
    };
    items98.AddRange(items99);
    this.cb_f10.Location = new Point(594, 251);
    this.cb_f10.Name = "cb_f10";
    this.cb_f10.Size = new Size(139, 22);
    this.cb_f10.TabIndex = 36;
    this.cb_f10.Tag = (object) "label53,in";
    this.cb_f10.SelectedIndexChanged += new EventHandler(this.cb_f10_SelectedIndexChanged);
    this.cb_f10.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_f9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_f9.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_f9.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
    uiComboBoxItem172.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem172.IsSeparator = false;
    uiComboBoxItem172.Text = "غیر فعال";
    uiComboBoxItem173.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem173.IsSeparator = false;
    uiComboBoxItem173.Text = "فعال در ورود به انبار";
    uiComboBoxItem174.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem174.IsSeparator = false;
    uiComboBoxItem174.Text = "فعال در خروج از انبار";
    uiComboBoxItem175.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem175.IsSeparator = false;
    uiComboBoxItem175.Text = "فعال در ورود وخروج";
    Janus.Windows.EditControls.UIComboBoxItemCollection items100 = this.cb_f9.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items101 = new Janus.Windows.EditControls.UIComboBoxItem[4]
    {
      uiComboBoxItem172,
      uiComboBoxItem173,
      uiComboBoxItem174,
      uiComboBoxItem175
    };
    items100.AddRange(items101);
    this.cb_f9.Location = new Point(594, 226);
    this.cb_f9.Name = "cb_f9";
    this.cb_f9.Size = new Size(139, 22);
    this.cb_f9.TabIndex = 32;
    this.cb_f9.Tag = (object) "label53,in";
    this.cb_f9.SelectedIndexChanged += new EventHandler(this.cb_f9_SelectedIndexChanged);
    this.cb_f9.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_f8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_f8.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_f8.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
    uiComboBoxItem176.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem176.IsSeparator = false;
    uiComboBoxItem176.Text = "غیر فعال";
    uiComboBoxItem177.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem177.IsSeparator = false;
    uiComboBoxItem177.Text = "فعال در ورود به انبار";
    uiComboBoxItem178.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem178.IsSeparator = false;
    uiComboBoxItem178.Text = "فعال در خروج از انبار";
    uiComboBoxItem179.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem179.IsSeparator = false;
    uiComboBoxItem179.Text = "فعال در ورود وخروج";
    Janus.Windows.EditControls.UIComboBoxItemCollection items102 = this.cb_f8.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items103 = new Janus.Windows.EditControls.UIComboBoxItem[4]
    {
      uiComboBoxItem176,
      uiComboBoxItem177,
      uiComboBoxItem178,
      uiComboBoxItem179
    };
    items102.AddRange(items103);
    this.cb_f8.Location = new Point(594, 201);
    this.cb_f8.Name = "cb_f8";
    this.cb_f8.Size = new Size(139, 22);
    this.cb_f8.TabIndex = 28;
    this.cb_f8.Tag = (object) "label53,in";
    this.cb_f8.SelectedIndexChanged += new EventHandler(this.cb_f8_SelectedIndexChanged);
    this.cb_f8.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_f7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_f7.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_f7.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
    uiComboBoxItem180.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem180.IsSeparator = false;
    uiComboBoxItem180.Text = "غیر فعال";
    uiComboBoxItem181.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem181.IsSeparator = false;
    uiComboBoxItem181.Text = "فعال در ورود به انبار";
    uiComboBoxItem182.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem182.IsSeparator = false;
    uiComboBoxItem182.Text = "فعال در خروج از انبار";
    uiComboBoxItem183.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem183.IsSeparator = false;
    uiComboBoxItem183.Text = "فعال در ورود وخروج";
    Janus.Windows.EditControls.UIComboBoxItemCollection items104 = this.cb_f7.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items105 = new Janus.Windows.EditControls.UIComboBoxItem[4]
    {
      uiComboBoxItem180,
      uiComboBoxItem181,
      uiComboBoxItem182,
      uiComboBoxItem183
    };
    items104.AddRange(items105);
    this.cb_f7.Location = new Point(594, 176);
    this.cb_f7.Name = "cb_f7";
    this.cb_f7.Size = new Size(139, 22);
    this.cb_f7.TabIndex = 24;
    this.cb_f7.Tag = (object) "label53,in";
    this.cb_f7.SelectedIndexChanged += new EventHandler(this.cb_f7_SelectedIndexChanged);
    this.cb_f7.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_f6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_f6.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_f6.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
    uiComboBoxItem184.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem184.IsSeparator = false;
    uiComboBoxItem184.Text = "غیر فعال";
    uiComboBoxItem185.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem185.IsSeparator = false;
    uiComboBoxItem185.Text = "فعال در ورود به انبار";
    uiComboBoxItem186.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem186.IsSeparator = false;
    uiComboBoxItem186.Text = "فعال در خروج از انبار";
    uiComboBoxItem187.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem187.IsSeparator = false;
    uiComboBoxItem187.Text = "فعال در ورود وخروج";
    Janus.Windows.EditControls.UIComboBoxItemCollection items106 = this.cb_f6.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items107 = new Janus.Windows.EditControls.UIComboBoxItem[4]
    {
      uiComboBoxItem184,
      uiComboBoxItem185,
      uiComboBoxItem186,
      uiComboBoxItem187
    };
    items106.AddRange(items107);
    this.cb_f6.Location = new Point(594, 151);
    this.cb_f6.Name = "cb_f6";
    this.cb_f6.Size = new Size(139, 22);
    this.cb_f6.TabIndex = 20;
    this.cb_f6.Tag = (object) "label53,in";
    this.cb_f6.SelectedIndexChanged += new EventHandler(this.cb_f6_SelectedIndexChanged);
    this.cb_f6.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_f5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_f5.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_f5.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
    uiComboBoxItem188.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem188.IsSeparator = false;
    uiComboBoxItem188.Text = "غیر فعال";
    uiComboBoxItem189.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem189.IsSeparator = false;
    uiComboBoxItem189.Text = "فعال در ورود به انبار";
    uiComboBoxItem190.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem190.IsSeparator = false;
    uiComboBoxItem190.Text = "فعال در خروج از انبار";
    uiComboBoxItem191.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem191.IsSeparator = false;
    uiComboBoxItem191.Text = "فعال در ورود وخروج";
    Janus.Windows.EditControls.UIComboBoxItemCollection items108 = this.cb_f5.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items109 = new Janus.Windows.EditControls.UIComboBoxItem[4]
    {
      uiComboBoxItem188,
      uiComboBoxItem189,
      uiComboBoxItem190,
      uiComboBoxItem191
    };
    items108.AddRange(items109);
    this.cb_f5.Location = new Point(594, 126);
    this.cb_f5.Name = "cb_f5";
    this.cb_f5.Size = new Size(139, 22);
    this.cb_f5.TabIndex = 16;
    this.cb_f5.Tag = (object) "label53,in";
    this.cb_f5.SelectedIndexChanged += new EventHandler(this.cb_f5_SelectedIndexChanged);
    this.cb_f5.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_f4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_f4.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_f4.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
    uiComboBoxItem192.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem192.IsSeparator = false;
    uiComboBoxItem192.Text = "غیر فعال";
    uiComboBoxItem193.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem193.IsSeparator = false;
    uiComboBoxItem193.Text = "فعال در ورود به انبار";
    uiComboBoxItem194.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem194.IsSeparator = false;
    uiComboBoxItem194.Text = "فعال در خروج از انبار";
    uiComboBoxItem195.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem195.IsSeparator = false;
    uiComboBoxItem195.Text = "فعال در ورود وخروج";
    Janus.Windows.EditControls.UIComboBoxItemCollection items110 = this.cb_f4.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items111 = new Janus.Windows.EditControls.UIComboBoxItem[4]
    {
      uiComboBoxItem192,
      uiComboBoxItem193,
      uiComboBoxItem194,
      uiComboBoxItem195
    };
    items110.AddRange(items111);
    this.cb_f4.Location = new Point(594, 101);
    this.cb_f4.Name = "cb_f4";
    this.cb_f4.Size = new Size(139, 22);
    this.cb_f4.TabIndex = 12;
    this.cb_f4.Tag = (object) "label53,in";
    this.cb_f4.SelectedIndexChanged += new EventHandler(this.cb_f4_SelectedIndexChanged);
    this.cb_f4.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_f3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_f3.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_f3.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
    uiComboBoxItem196.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem196.IsSeparator = false;
    uiComboBoxItem196.Text = "غیر فعال";
    uiComboBoxItem197.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem197.IsSeparator = false;
    uiComboBoxItem197.Text = "فعال در ورود به انبار";
    uiComboBoxItem198.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem198.IsSeparator = false;
    uiComboBoxItem198.Text = "فعال در خروج از انبار";
    uiComboBoxItem199.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem199.IsSeparator = false;
    uiComboBoxItem199.Text = "فعال در ورود وخروج";
    Janus.Windows.EditControls.UIComboBoxItemCollection items112 = this.cb_f3.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items113 = new Janus.Windows.EditControls.UIComboBoxItem[4]
    {
      uiComboBoxItem196,
      uiComboBoxItem197,
      uiComboBoxItem198,
      uiComboBoxItem199
    };
    items112.AddRange(items113);
    this.cb_f3.Location = new Point(594, 76);
    this.cb_f3.Name = "cb_f3";
    this.cb_f3.Size = new Size(139, 22);
    this.cb_f3.TabIndex = 8;
    this.cb_f3.Tag = (object) "label53,in";
    this.cb_f3.SelectedIndexChanged += new EventHandler(this.cb_f3_SelectedIndexChanged);
    this.cb_f3.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.cb_f2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.cb_f2.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.cb_f2.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
    uiComboBoxItem200.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem200.IsSeparator = false;
    uiComboBoxItem200.Text = "غیر فعال";
    uiComboBoxItem201.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem201.IsSeparator = false;
    uiComboBoxItem201.Text = "فعال در ورود به انبار";
    uiComboBoxItem202.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem202.IsSeparator = false;
    uiComboBoxItem202.Text = "فعال در خروج از انبار";
    uiComboBoxItem203.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem203.IsSeparator = false;
    uiComboBoxItem203.Text = "فعال در ورود وخروج";
    Janus.Windows.EditControls.UIComboBoxItemCollection items114 = this.cb_f2.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items115 = new Janus.Windows.EditControls.UIComboBoxItem[4]
    {
      uiComboBoxItem200,
      uiComboBoxItem201,
      uiComboBoxItem202,
      uiComboBoxItem203
    };
    items114.AddRange(items115);
    this.cb_f2.Location = new Point(594, 51);
    this.cb_f2.Name = "cb_f2";
    this.cb_f2.Size = new Size(139, 22);
    this.cb_f2.TabIndex = 4;
    this.cb_f2.Tag = (object) "label53,in";
    this.cb_f2.SelectedIndexChanged += new EventHandler(this.cb_f2_SelectedIndexChanged);
    this.cb_f2.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.c_req10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.c_req10.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.c_req10.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
    this.c_req10.Enabled = false;
    uiComboBoxItem204.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem204.IsSeparator = false;
    uiComboBoxItem204.Text = "اجباری نیست";
    uiComboBoxItem205.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem205.IsSeparator = false;
    uiComboBoxItem205.Text = "اجباری در ورود به انبار";
    uiComboBoxItem206.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem206.IsSeparator = false;
    uiComboBoxItem206.Text = "اجباری در خروج از انبار";
    uiComboBoxItem207.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem207.IsSeparator = false;
    uiComboBoxItem207.Text = "اجباری در ورود و خروج";
    Janus.Windows.EditControls.UIComboBoxItemCollection items116 = this.c_req10.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items117 = new Janus.Windows.EditControls.UIComboBoxItem[4]
    {
      uiComboBoxItem204,
      uiComboBoxItem205,
      uiComboBoxItem206,
      uiComboBoxItem207
    };
    items116.AddRange(items117);
    this.c_req10.Location = new Point(89, 251);
    this.c_req10.Name = "c_req10";
    this.c_req10.Size = new Size(139, 22);
    this.c_req10.TabIndex = 39;
    this.c_req10.Tag = (object) "label53,in";
    this.c_req10.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.c_req9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.c_req9.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.c_req9.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
    this.c_req9.Enabled = false;
    uiComboBoxItem208.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem208.IsSeparator = false;
    uiComboBoxItem208.Text = "اجباری نیست";
    uiComboBoxItem209.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem209.IsSeparator = false;
    uiComboBoxItem209.Text = "اجباری در ورود به انبار";
    uiComboBoxItem210.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem210.IsSeparator = false;
    uiComboBoxItem210.Text = "اجباری در خروج از انبار";
    uiComboBoxItem211.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem211.IsSeparator = false;
    uiComboBoxItem211.Text = "اجباری در ورود و خروج";
    Janus.Windows.EditControls.UIComboBoxItemCollection items118 = this.c_req9.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items119 = new Janus.Windows.EditControls.UIComboBoxItem[4]
    {
      uiComboBoxItem208,
      uiComboBoxItem209,
      uiComboBoxItem210,
      uiComboBoxItem211
    };
    items118.AddRange(items119);
    this.c_req9.Location = new Point(89, 226);
    this.c_req9.Name = "c_req9";
    this.c_req9.Size = new Size(139, 22);
    this.c_req9.TabIndex = 35;
    this.c_req9.Tag = (object) "label53,in";
    this.c_req9.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.c_req8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.c_req8.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.c_req8.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
    this.c_req8.Enabled = false;
    uiComboBoxItem212.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem212.IsSeparator = false;
    uiComboBoxItem212.Text = "اجباری نیست";
    uiComboBoxItem213.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem213.IsSeparator = false;
    uiComboBoxItem213.Text = "اجباری در ورود به انبار";
    uiComboBoxItem214.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem214.IsSeparator = false;
    uiComboBoxItem214.Text = "اجباری در خروج از انبار";
    uiComboBoxItem224.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem224.IsSeparator = false;
    uiComboBoxItem224.Text = "اجباری در ورود و خروج";
    Janus.Windows.EditControls.UIComboBoxItemCollection items120 = this.c_req8.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items121 = new Janus.Windows.EditControls.UIComboBoxItem[4]
    {
      uiComboBoxItem212,
      uiComboBoxItem213,
      uiComboBoxItem214,
      uiComboBoxItem224
    };
    items120.AddRange(items121);
    this.c_req8.Location = new Point(89, 201);
    this.c_req8.Name = "c_req8";
    this.c_req8.Size = new Size(139, 22);
    this.c_req8.TabIndex = 31;
    this.c_req8.Tag = (object) "label53,in";
    this.c_req8.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.c_req7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.c_req7.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.c_req7.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
    this.c_req7.Enabled = false;
    uiComboBoxItem225.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem225.IsSeparator = false;
    uiComboBoxItem225.Text = "اجباری نیست";
    uiComboBoxItem226.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem226.IsSeparator = false;
    uiComboBoxItem226.Text = "اجباری در ورود به انبار";
    uiComboBoxItem227.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem227.IsSeparator = false;
    uiComboBoxItem227.Text = "اجباری در خروج از انبار";
    uiComboBoxItem228.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem228.IsSeparator = false;
    uiComboBoxItem228.Text = "اجباری در ورود و خروج";
    Janus.Windows.EditControls.UIComboBoxItemCollection items122 = this.c_req7.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items123 = new Janus.Windows.EditControls.UIComboBoxItem[4]
    {
      uiComboBoxItem225,
      uiComboBoxItem226,
      uiComboBoxItem227,
      uiComboBoxItem228
    };
    items122.AddRange(items123);
    this.c_req7.Location = new Point(89, 176);
    this.c_req7.Name = "c_req7";
    this.c_req7.Size = new Size(139, 22);
    this.c_req7.TabIndex = 27;
    this.c_req7.Tag = (object) "label53,in";
    this.c_req7.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.c_req6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.c_req6.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.c_req6.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
    this.c_req6.Enabled = false;
    uiComboBoxItem229.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem229.IsSeparator = false;
    uiComboBoxItem229.Text = "اجباری نیست";
    uiComboBoxItem230.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem230.IsSeparator = false;
    uiComboBoxItem230.Text = "اجباری در ورود به انبار";
    uiComboBoxItem231.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem231.IsSeparator = false;
    uiComboBoxItem231.Text = "اجباری در خروج از انبار";
    uiComboBoxItem232.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem232.IsSeparator = false;
    uiComboBoxItem232.Text = "اجباری در ورود و خروج";
    Janus.Windows.EditControls.UIComboBoxItemCollection items124 = this.c_req6.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items125 = new Janus.Windows.EditControls.UIComboBoxItem[4]
    {
      uiComboBoxItem229,
      uiComboBoxItem230,
      uiComboBoxItem231,
      uiComboBoxItem232
    };
    items124.AddRange(items125);
    this.c_req6.Location = new Point(89, 151);
    this.c_req6.Name = "c_req6";
    this.c_req6.Size = new Size(139, 22);
    this.c_req6.TabIndex = 23;
    this.c_req6.Tag = (object) "label53,in";
    this.c_req6.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.c_req5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.c_req5.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.c_req5.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
    this.c_req5.Enabled = false;
    uiComboBoxItem233.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem233.IsSeparator = false;
    uiComboBoxItem233.Text = "اجباری نیست";
    uiComboBoxItem234.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem234.IsSeparator = false;
    uiComboBoxItem234.Text = "اجباری در ورود به انبار";
    uiComboBoxItem235.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem235.IsSeparator = false;
    uiComboBoxItem235.Text = "اجباری در خروج از انبار";
    uiComboBoxItem236.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem236.IsSeparator = false;
    uiComboBoxItem236.Text = "اجباری در ورود و خروج";
    Janus.Windows.EditControls.UIComboBoxItemCollection items126 = this.c_req5.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items127 = new Janus.Windows.EditControls.UIComboBoxItem[4]
    {
      uiComboBoxItem233,
      uiComboBoxItem234,
      uiComboBoxItem235,
      uiComboBoxItem236
    };
    items126.AddRange(items127);
    this.c_req5.Location = new Point(89, 126);
    this.c_req5.Name = "c_req5";
    this.c_req5.Size = new Size(139, 22);
    this.c_req5.TabIndex = 19;
    this.c_req5.Tag = (object) "label53,in";
    this.c_req5.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.c_req4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.c_req4.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
    this.c_req4.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
    this.c_req4.Enabled = false;
    uiComboBoxItem237.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem237.IsSeparator = false;
    uiComboBoxItem237.Text = "اجباری نیست";
    uiComboBoxItem238.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem238.IsSeparator = false;
    uiComboBoxItem238.Text = "اجباری در ورود به انبار";
    uiComboBoxItem239.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem239.IsSeparator = false;
    uiComboBoxItem239.Text = "اجباری در خروج از انبار";
    uiComboBoxItem240.FormatStyle.Alpha = (byte) 0;
    uiComboBoxItem240.IsSeparator = false;
    uiComboBoxItem240.Text = "اجباری در ورود و خروج";
    Janus.Windows.EditControls.UIComboBoxItemCollection items128 = this.c_req4.Items;
    Janus.Windows.EditControls.UIComboBoxItem[] items129 = new Janus.Windows.EditControls.UIComboBoxItem[4]
    {
      uiComboBoxItem237,
      uiComboBoxItem238,
      uiComboBoxItem239,
      uiComboBoxItem240
    };
    items128.AddRange(items129);
    this.c_req4.Location = new Point(89, 101);
    this.c_req4.Name = "c_req4";
    this.c_req4.Size = new Size(139, 22);
    this.c_req4.TabIndex = 15;
    this.c_req4.Tag = (object) "label53,in";
    this.c_req4.KeyDown += new KeyEventHandler(this.cb_f20_KeyDown);
    this.c_req3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.c_req3.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
}
}

}
