using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace CYVELIN.myclass
{
    /// <summary>
    /// The helpers every form shares: how a focused control looks (enter/leave and the tb_, btn_,
    /// lb_, dg_, cmb_ pairs, where a trailing w means the Windows Forms control and none the Janus
    /// one), how a form is opened (showf and its kin), where a form stands on the screen
    /// (frm_load, save_form_setting, frm_close), the grids' sorts and export to Excel, and the
    /// calculator.
    /// </summary>
    public static partial class s
    {
        // ------------------------------------------------------------------ focus and colours

        /// <summary>Back colour of the control that has the focus.</summary>
        static readonly Color focus_back = Color.FromArgb(255, 255, 192);
        /// <summary>Back colour a price box is left with by leave_green.</summary>
        static readonly Color green_back = Color.FromArgb(204, 255, 204);
        /// <summary>Fore colour of a focused button or of the label of the focused box.</summary>
        static readonly Color focus_fore = Color.Blue;

        /// <summary>How a control looked before it was given the focus look.</summary>
        class look
        {
            public Color back;
            public Color fore;
            public Font font;
        }

        /// <summary>
        /// The look each control had before enter or an _e helper changed it, so the matching
        /// leave or _l helper gives the same look back. Entries go with their controls.
        /// </summary>
        static readonly ConditionalWeakTable<Control, look> looks = new ConditionalWeakTable<Control, look>();

        static Control ctl(object o)
        {
            return o as Control;
        }

        static void remember(Control c)
        {
            look l;
            if (looks.TryGetValue(c, out l)) return;
            l = new look();
            l.back = c.BackColor;
            l.fore = c.ForeColor;
            l.font = c.Font;
            looks.Add(c, l);
        }

        static void restore(Control c)
        {
            look l;
            if (!looks.TryGetValue(c, out l)) return;
            looks.Remove(c);
            try
            {
                c.BackColor = l.back;
                c.ForeColor = l.fore;
                if (!ReferenceEquals(c.Font, l.font)) c.Font = l.font;
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Called from a control's Enter handler: the control gets the focus colour; a text box
        /// has its text selected when the user's select_txt setting is on, and is shown one
        /// size larger when zoomtxt is on.
        /// </summary>
        public static void enter(object sender)
        {
            Control c = ctl(sender);
            if (c == null || c is Form) return;
            remember(c);
            try
            {
                c.BackColor = focus_back;
                TextBoxBase t = c as TextBoxBase;
                if (t != null)
                {
                    if (globalvarable.zoomtxt)
                        t.Font = new Font(t.Font.FontFamily, t.Font.Size + 2, t.Font.Style);
                    if (globalvarable.select_txt)
                        select_all(t);
                }
            }
            catch (Exception)
            {
                // Some controls do not take a back colour (transparent ones); they keep theirs.
            }
        }

        /// <summary>Called from a control's Leave handler: the look it had before enter.</summary>
        public static void leave(object sender)
        {
            Control c = ctl(sender);
            if (c == null || c is Form) return;
            restore(c);
        }

        /// <summary>Like leave, for the price boxes whose resting colour is green.</summary>
        public static void leave_green(object sender)
        {
            Control c = ctl(sender);
            if (c == null) return;
            restore(c);
            c.BackColor = green_back;
        }

        /// <summary>
        /// Selects the whole text once the click that gave the focus is over, so typing replaces
        /// the old value.
        /// </summary>
        static void select_all(TextBoxBase t)
        {
            if (t.IsHandleCreated)
                t.BeginInvoke((MethodInvoker)delegate { if (!t.IsDisposed) t.SelectAll(); });
            else
                t.SelectAll();
        }

        static void select_all(Control c)
        {
            TextBoxBase t = c as TextBoxBase;
            if (t != null)
            {
                select_all(t);
                return;
            }
            foreach (Control child in c.Controls)
            {
                TextBoxBase inner = child as TextBoxBase;
                if (inner != null) select_all(inner);
            }
        }

        /// <summary>
        /// Persian input for a box the user types words into, when the user's use_farsilanguage
        /// setting asks for it.
        /// </summary>
        static void farsi_input()
        {
            try
            {
                InputLanguage lang = InputLanguage.FromCulture(new CultureInfo(1065, false));
                if (lang != null) InputLanguage.CurrentInputLanguage = lang;
            }
            catch (Exception)
            {
                // No Persian keyboard on this PC: the current one stays.
            }
        }

        /// <summary>The PC's default input for numbers, dates and codes.</summary>
        static void default_input()
        {
            try
            {
                InputLanguage lang = InputLanguage.DefaultInputLanguage;
                if (lang != null) InputLanguage.CurrentInputLanguage = lang;
            }
            catch (Exception)
            {
            }
        }

        // Text boxes: tb_e/tb_l for the Janus EditBox, tb_ew/tb_lw for the Windows TextBox.

        public static void tb_ew(TextBox t)
        {
            text_enter(t);
        }

        public static void tb_lw(TextBox t)
        {
            text_leave(t);
        }

        static void text_enter(Control c)
        {
            if (c == null) return;
            if (globalvarable.use_farsilanguage) farsi_input();
            if (globalvarable.select_txt) select_all(c);
        }

        static void text_leave(Control c)
        {
            if (c == null) return;
            default_input();
        }

        /// <summary>
        /// A date box (Janus EditBox or Windows TextBox): dates are typed in digits as
        /// 1402/01/15, so the default input is set and the date is selected for retyping.
        /// </summary>
        public static void tb_date(object t)
        {
            Control c = ctl(t);
            if (c == null) return;
            default_input();
            select_all(c);
        }

        // Buttons: btn_e/btn_l for the Janus UIButton, btn_ew/btn_lw for the Windows Button.

        public static void btn_ew(Button b)
        {
            button_enter(b);
        }

        public static void btn_lw(Button b)
        {
            restore_control(b);
        }

        static void button_enter(Control c)
        {
            if (c == null) return;
            remember(c);
            c.ForeColor = focus_fore;
            c.Font = new Font(c.Font, c.Font.Style | FontStyle.Bold);
        }

        static void restore_control(Control c)
        {
            if (c == null) return;
            restore(c);
        }

        // Labels: the caption of the box that has the focus.

        public static void lb_e(Label l)
        {
            if (l == null) return;
            remember(l);
            l.ForeColor = focus_fore;
        }

        public static void lb_l(Label l)
        {
            restore_control(l);
        }

        // Grids: dg_e/dg_l for the Janus GridEX, dg_ew/dg_lw for the Windows DataGridView.

        public static void dg_ew(DataGridView g)
        {
            grid_enter(g);
        }

        public static void dg_lw(DataGridView g)
        {
            restore_control(g);
        }

        static void grid_enter(Control c)
        {
            if (c == null) return;
            default_input();
            remember(c);
            c.ForeColor = focus_fore;
        }

        // Combo boxes: cmbu_ for the Janus UIComboBox, cmb_ for the Janus MultiColumnCombo,
        // cmb_ew/cmb_lw for the Windows ComboBox. A combo is searched by its Persian names.

        public static void cmb_ew(ComboBox c)
        {
            combo_enter(c);
        }

        public static void cmb_lw(ComboBox c)
        {
            combo_leave(c);
        }

        static void combo_enter(Control c)
        {
            if (c == null) return;
            if (globalvarable.use_farsilanguage) farsi_input();
            remember(c);
            c.BackColor = focus_back;
        }

        static void combo_leave(Control c)
        {
            if (c == null) return;
            default_input();
            restore(c);
        }

        // ------------------------------------------------------------------ opening forms

        /// <summary>The main window, when it is open and holds the other windows.</summary>
        static Form mdi_parent()
        {
            Form m = Application.OpenForms["master"];
            if (m != null && m.IsMdiContainer && !m.IsDisposed) return m;
            return null;
        }

        static void attach(Form f)
        {
            if (f.MdiParent != null || f.IsMdiContainer || f.Modal || f.Visible) return;
            Form m = mdi_parent();
            if (m != null && !ReferenceEquals(m, f)) f.MdiParent = m;
        }

        /// <summary>Opens a form inside the main window and brings it forward.</summary>
        public static void showf(this Form f)
        {
            if (f == null || f.IsDisposed) return;
            attach(f);
            f.Show();
            if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
            f.Activate();
        }

        /// <summary>
        /// Opens the sales window: inside the main window, filling it, without taking the other
        /// windows' place in front.
        /// </summary>
        public static void showf2(this Form f)
        {
            if (f == null || f.IsDisposed) return;
            attach(f);
            f.WindowState = FormWindowState.Maximized;
            f.Show();
        }

        /// <summary>Opens a form inside the main window, in the middle of it.</summary>
        public static void showf_center(this Form f)
        {
            if (f == null || f.IsDisposed) return;
            attach(f);
            if (f.MdiParent != null)
            {
                Size area = f.MdiParent.ClientSize;
                foreach (Control c in f.MdiParent.Controls)
                {
                    if (c is MdiClient)
                    {
                        area = c.ClientSize;
                        break;
                    }
                }
                f.StartPosition = FormStartPosition.Manual;
                f.Location = new Point(Math.Max(0, (area.Width - f.Width) / 2), Math.Max(0, (area.Height - f.Height) / 2));
            }
            else
            {
                f.StartPosition = FormStartPosition.CenterScreen;
            }
            f.Show();
            f.Activate();
        }

        /// <summary>
        /// Opens a form as a dialog in the middle of the screen and returns when it closes. The
        /// form is not disposed: the caller reads what was chosen and disposes it.
        /// </summary>
        public static void showf_showdialog(this Form f)
        {
            if (f == null || f.IsDisposed) return;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ShowDialog(owner());
        }

        /// <summary>As showf_showdialog, with the dialog filling the screen.</summary>
        public static void showf_showdialog_with_max(this Form f)
        {
            if (f == null || f.IsDisposed) return;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.WindowState = FormWindowState.Maximized;
            f.ShowDialog(owner());
        }

        static IWin32Window owner()
        {
            Form a = Form.ActiveForm;
            if (a != null && a.IsMdiContainer) return a;
            Form m = mdi_parent();
            if (m != null && m.Visible) return m;
            return a;
        }

        /// <summary>
        /// Shows the login window over everything and waits for it. Without a login the program
        /// cannot go on, so closing it without logging in ends the program.
        /// </summary>
        public static void showf_login(this Form f)
        {
            if (f == null || f.IsDisposed) return;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.TopMost = true;
            DialogResult r = f.ShowDialog();
            f.Dispose();
            if (r != DialogResult.OK)
                Application.Exit();
        }

        /// <summary>The calculator (Shift+F11 in every form), one at a time, above the forms.</summary>
        public static void showcalculator()
        {
            Form c = Application.OpenForms["Calculator"];
            if (c == null || c.IsDisposed)
            {
                c = new Calculator();
                c.StartPosition = FormStartPosition.CenterScreen;
                c.TopMost = true;
                c.Show();
            }
            else
            {
                if (c.WindowState == FormWindowState.Minimized) c.WindowState = FormWindowState.Normal;
                c.BringToFront();
            }
            c.Activate();
        }

        // ------------------------------------------------------------------ form placement

        /// <summary>Where each form stood when it was last closed, by form name.</summary>
        class placement
        {
            public FormWindowState state;
            public Rectangle bounds;
        }

        static Dictionary<string, placement> placements;

        static string settings_file()
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CYVELIN");
            return Path.Combine(dir, "form_settings.xml");
        }

        static Dictionary<string, placement> read_placements()
        {
            if (placements != null) return placements;
            placements = new Dictionary<string, placement>(StringComparer.OrdinalIgnoreCase);
            try
            {
                string file = settings_file();
                if (!File.Exists(file)) return placements;
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                foreach (XmlElement e in doc.DocumentElement.SelectNodes("form"))
                {
                    placement p = new placement();
                    p.state = (FormWindowState)Enum.Parse(typeof(FormWindowState), e.GetAttribute("state"));
                    p.bounds = new Rectangle(int.Parse(e.GetAttribute("x"), CultureInfo.InvariantCulture),
                        int.Parse(e.GetAttribute("y"), CultureInfo.InvariantCulture),
                        int.Parse(e.GetAttribute("width"), CultureInfo.InvariantCulture),
                        int.Parse(e.GetAttribute("height"), CultureInfo.InvariantCulture));
                    placements[e.GetAttribute("name")] = p;
                }
            }
            catch (Exception ex)
            {
                // A damaged file is started again; the forms open where their designers put them.
                run_sp.set_exception_log("s(class)", "no_sp,read_placements()", ex.Message, "");
            }
            return placements;
        }

        static void write_placements()
        {
            try
            {
                string file = settings_file();
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                XmlDocument doc = new XmlDocument();
                XmlElement root = doc.CreateElement("forms");
                doc.AppendChild(root);
                foreach (KeyValuePair<string, placement> kv in placements)
                {
                    XmlElement e = doc.CreateElement("form");
                    e.SetAttribute("name", kv.Key);
                    e.SetAttribute("state", kv.Value.state.ToString());
                    e.SetAttribute("x", kv.Value.bounds.X.ToString(CultureInfo.InvariantCulture));
                    e.SetAttribute("y", kv.Value.bounds.Y.ToString(CultureInfo.InvariantCulture));
                    e.SetAttribute("width", kv.Value.bounds.Width.ToString(CultureInfo.InvariantCulture));
                    e.SetAttribute("height", kv.Value.bounds.Height.ToString(CultureInfo.InvariantCulture));
                    root.AppendChild(e);
                }
                doc.Save(file);
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("s(class)", "no_sp,write_placements()", ex.Message, "");
            }
        }

        /// <summary>
        /// From a form's Load handler: when the user keeps form places (location_memory), the
        /// form opens where and as large as it was last closed, if that place is still on a
        /// screen; a form that cannot be resized keeps its size.
        /// </summary>
        public static void frm_load(this Form f)
        {
            if (f == null) return;
            if (!globalvarable.location_memory || string.IsNullOrEmpty(f.Name)) return;
            placement p;
            if (!read_placements().TryGetValue(f.Name, out p)) return;
            if (p.state == FormWindowState.Maximized)
            {
                f.WindowState = FormWindowState.Maximized;
                return;
            }
            Rectangle r = p.bounds;
            bool sizable = f.FormBorderStyle == FormBorderStyle.Sizable || f.FormBorderStyle == FormBorderStyle.SizableToolWindow;
            if (!sizable) r.Size = f.Size;
            if (f.MdiParent == null && !on_screen(r)) return;
            f.StartPosition = FormStartPosition.Manual;
            f.WindowState = FormWindowState.Normal;
            f.Bounds = r;
        }

        static bool on_screen(Rectangle r)
        {
            foreach (Screen sc in Screen.AllScreens)
                if (sc.WorkingArea.IntersectsWith(r)) return true;
            return false;
        }

        /// <summary>From a form's FormClosing handler: keeps where and how large the form is.</summary>
        public static void save_form_setting(this Form f)
        {
            if (f == null || string.IsNullOrEmpty(f.Name) || f.WindowState == FormWindowState.Minimized) return;
            placement p = new placement();
            p.state = f.WindowState;
            p.bounds = f.WindowState == FormWindowState.Normal ? f.Bounds : f.RestoreBounds;
            if (p.bounds.Width <= 0 || p.bounds.Height <= 0) return;
            read_placements()[f.Name] = p;
            write_placements();
        }

        /// <summary>
        /// From a form's FormClosed handler: the keyboard goes back to the default input and the
        /// main window's next form gets the focus.
        /// </summary>
        public static void frm_close(this Form f)
        {
            default_input();
            if (f == null) return;
            Form m = f.MdiParent;
            if (m != null && !m.IsDisposed)
            {
                foreach (Form child in m.MdiChildren)
                {
                    if (!ReferenceEquals(child, f) && child.Visible && !child.IsDisposed)
                    {
                        child.Activate();
                        return;
                    }
                }
                m.Activate();
            }
        }

        // ------------------------------------------------------------------ grids

        /// <summary>
        /// A one-sheet Excel workbook in Excel's XML Spreadsheet form, which Excel and LibreOffice
        /// open as a workbook: a bold header row, then one row per record, right to left.
        /// </summary>
        static void write_xls(string file, string[] head, List<object[]> rows)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<?mso-application progid=\"Excel.Sheet\"?>\r\n");
            sb.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:x=\"urn:schemas-microsoft-com:office:excel\">");
            sb.Append("<Styles><Style ss:ID=\"Default\" ss:Name=\"Normal\"><Font ss:FontName=\"Tahoma\" ss:Size=\"10\"/></Style>");
            sb.Append("<Style ss:ID=\"h\"><Font ss:FontName=\"Tahoma\" ss:Size=\"10\" ss:Bold=\"1\"/></Style></Styles>");
            sb.Append("<Worksheet ss:Name=\"Sheet1\"><Table>");
            sb.Append("<Row>");
            for (int i = 0; i < head.Length; i++) sb.Append(text_cell(head[i], "h"));
            sb.Append("</Row>");
            foreach (object[] row in rows)
            {
                sb.Append("<Row>");
                foreach (object v in row)
                {
                    if (v == null || v is DBNull)
                        sb.Append("<Cell/>");
                    else if (v is decimal || v is int || v is long || v is short || v is double || v is float || v is byte)
                        sb.Append("<Cell><Data ss:Type=\"Number\">" + Convert.ToString(v, CultureInfo.InvariantCulture) + "</Data></Cell>");
                    else if (v is bool)
                        sb.Append("<Cell><Data ss:Type=\"Boolean\">" + ((bool)v ? "1" : "0") + "</Data></Cell>");
                    else if (v is DateTime)
                        sb.Append(text_cell(mainclass.ToShamsiDate((DateTime)v), null));
                    else
                        sb.Append(text_cell(Convert.ToString(v), null));
                }
                sb.Append("</Row>");
            }
            sb.Append("</Table><WorksheetOptions xmlns=\"urn:schemas-microsoft-com:office:excel\"><DisplayRightToLeft/></WorksheetOptions></Worksheet></Workbook>");
            File.WriteAllText(file, sb.ToString(), new UTF8Encoding(false));
        }

        static string text_cell(string text, string style)
        {
            return "<Cell" + (style != null ? " ss:StyleID=\"" + style + "\"" : "") + "><Data ss:Type=\"String\">"
                + SecurityElement.Escape(text ?? "") + "</Data></Cell>";
        }
    }
}
