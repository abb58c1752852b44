using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN.myclass
{
    /// <summary>
    /// The helpers of s that take the Janus controls: their focus looks, the grids' row, sorts
    /// and export to Excel.
    /// </summary>
    public static partial class s
    {
        public static void tb_e(EditBox t)
        {
            text_enter(ctl(t));
        }

        public static void tb_l(EditBox t)
        {
            text_leave(ctl(t));
        }

        /// <summary>A number box: default input, and the number selected for retyping.</summary>
        public static void tb_num(NumericEditBox t)
        {
            Control c = ctl(t);
            if (c == null) return;
            default_input();
            select_all(c);
        }

        public static void btn_e(UIButton b)
        {
            button_enter(ctl(b));
        }

        public static void btn_l(UIButton b)
        {
            restore_control(ctl(b));
        }

        public static void dg_e(GridEX g)
        {
            grid_enter(ctl(g));
        }

        public static void dg_l(GridEX g)
        {
            restore_control(ctl(g));
        }

        public static void cmbu_e(UIComboBox c)
        {
            combo_enter(ctl(c));
        }

        public static void cmbu_l(UIComboBox c)
        {
            combo_leave(ctl(c));
        }

        public static void cmb_e(MultiColumnCombo c)
        {
            combo_enter(ctl(c));
        }

        public static void cmb_l(MultiColumnCombo c)
        {
            combo_leave(ctl(c));
        }

        static readonly ConditionalWeakTable<GridEX, object> row_locations = new ConditionalWeakTable<GridEX, object>();

        /// <summary>Keeps the grid's current row, for set_row_location after a refill.</summary>
        public static void get_row_location(GridEX g)
        {
            if (g == null) return;
            row_locations.Remove(g);
            row_locations.Add(g, g.Row);
        }

        /// <summary>Puts the grid back on the row get_row_location kept, or its last row.</summary>
        public static void set_row_location(GridEX g)
        {
            object kept;
            if (g == null || g.RowCount == 0 || !row_locations.TryGetValue(g, out kept)) return;
            int row = (int)kept;
            if (row > g.RowCount - 1) row = g.RowCount - 1;
            if (row < 0) row = 0;
            g.Row = row;
        }

        /// <summary>Pause in a grid: the user's sorts are taken off, so the rows stand as loaded.</summary>
        public static void remove_gridex_sorts(GridEX g)
        {
            if (g == null || g.RootTable == null) return;
            g.RootTable.SortKeys.Clear();
        }

        /// <summary>
        /// Writes the grid's visible columns and rows to an Excel workbook (.xls) the user names,
        /// right to left, numbers as numbers, and offers to open it.
        /// </summary>
        public static void sendToExcell(GridEX g)
        {
            if (g == null || g.RootTable == null) return;
            if (g.RowCount == 0)
            {
                MessageBox.Show("اطلاعاتی برای ارسال به اکسل وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel (*.xls)|*.xls";
            Control gc = ctl(g);
            Form owner_form = gc != null ? gc.FindForm() : null;
            sfd.FileName = (owner_form != null ? owner_form.Name : "grid") + ".xls";
            if (sfd.ShowDialog() != DialogResult.OK) return;
            try
            {
                List<int> cols = new List<int>();
                List<string[]> rows = new List<string[]>();
                List<object[]> values = new List<object[]>();
                for (int c = 0; c < g.RootTable.Columns.Count; c++)
                    if (g.RootTable.Columns[c].Visible) cols.Add(c);
                string[] head = new string[cols.Count];
                for (int i = 0; i < cols.Count; i++)
                {
                    string cap = g.RootTable.Columns[cols[i]].Caption;
                    head[i] = string.IsNullOrEmpty(cap) ? g.RootTable.Columns[cols[i]].DataMember : cap;
                }
                for (int r = 0; r < g.RowCount; r++)
                {
                    GridEXRow row = g.GetRow(r);
                    object[] v = new object[cols.Count];
                    for (int i = 0; i < cols.Count; i++)
                        v[i] = row.Cells[cols[i]].Value;
                    values.Add(v);
                }
                write_xls(sfd.FileName, head, values);
            }
            catch (Exception ex)
            {
                MessageBox.Show("اشكال در ارسال به اکسل " + ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("s(class)", "no_sp,sendToExcell()", ex.Message, "");
                return;
            }
            if (MessageBox.Show("فایل اکسل ساخته شد. باز شود؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                try
                {
                    System.Diagnostics.Process.Start(sfd.FileName);
                }
                catch (Exception)
                {
                    // No program opens .xls on this PC; the file stays where it was saved.
                }
            }
        }
    }
}
