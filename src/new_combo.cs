/*
 * Wraps an edit box as a lookup over the first table of a DataSet whose rows carry id and nam
 * columns. The chosen id is kept in selectedvalue and the name is shown in the box. SelectedValue
 * and Text each look the other up in that table. The ellipsis button picks a row through
 * searchcombo and then raises Selectedindexchange.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class new_combo : UserControl
    {
        public new_combo()
        {
            InitializeComponent();
            selectedindex = -1;
        }



        int selectedvalue = 0;
        public int SelectedValue
        {
            get { return selectedvalue; }
            set
            {
                selectedvalue = value;
                // With no table loaded, only the id is stored and the box is left as it was.
                if (ds.Tables.Count == 0)
                    return;
                // Matches on id: value 7 shows the nam of the row whose id is 7, or the text "7"
                // when no row has that id.
                DataRow[] dr = ds.Tables[0].Select("id=" + value);
                if (dr.Count() > 0)
                {
                    tb_nam.Text = dr[0]["nam"].ToString();

                }
                else
                {
                    tb_nam.Text = value.ToString();
                }
            }
        }


        System.Data.DataSet ds = new DataSet();
        public System.Data.DataSet DataSource
        {
            get
            {
                return ds;
            }
            set
            {
                ds = value;
                // Reads the first table, so the assigned set must hold at least one table;
                // Itemcount is refreshed only here.
                itemcount = ds.Tables[0].Rows.Count;
            }
        }

        public string Text
        {
            get { return tb_nam.Text; }
            set
            {
                if (ds.Tables.Count == 0)
                    return;
                tb_nam.Text = value;
                // Quotes are doubled, so a name like O'Neil becomes the filter nam='O''Neil'. The
                // id changes only when a row matches; otherwise the previous id stays.
                DataRow[] dr = ds.Tables[0].Select("nam='" + (value ?? "").Replace("'", "''") + "'");
                if (dr.Count() > 0)
                {
                    selectedvalue = Convert.ToInt32(dr[0]["id"].ToString());

                }
            }
        }

        int selectedindex = -1;
        public int SelectedIndex
        {
            get { return selectedindex; }
            set
            {
                // Only -1 has an effect, clearing both the id and the box; any other value is
                // ignored.
                if (value == -1)
                {
                    selectedvalue = 0;
                    tb_nam.Text = "";
                    Text = "";
                }
            }
        }

        int itemcount = 0;
        public int Itemcount
        {
            get { return itemcount; }
        }

        public event System.EventHandler Selectedindexchange;
        private void HandleSelectedindexchange(object sender, System.EventArgs e)
        {
            this.OnSelectedindexchange(e);
        }

        protected virtual void OnSelectedindexchange(System.EventArgs e)
        {
            if (Selectedindexchange != null)
            {
                Selectedindexchange(this, e);
            }
        }


        private void tb_nam_ButtonClick(object sender, EventArgs e)
        {
            CYVELIN.searchcombo f = new CYVELIN.searchcombo(ds);
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
            // The dialog reports its result in Tag. "-1" clears the selection; any other value is
            // taken as the chosen id, along with the dialog's row index and name text.
            string s = f.Tag.ToString();
            if (s == "-1")
            {
                selectedindex = -1;
                selectedvalue = 0;
                tb_nam.Text = "";
            }
            else
            {
                selectedindex = f.rowindex;
                selectedvalue = Convert.ToInt32(s);
                tb_nam.Text = f.sharh.Text;
            }

            // Raised for both outcomes, a cleared selection included.
            HandleSelectedindexchange(sender, e);
        }

        private void tb_nam_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_nam_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void tb_nam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Swallows Enter so the key press is not passed on to the edit box.
                e.SuppressKeyPress = true;
            }
        }
    }
}
