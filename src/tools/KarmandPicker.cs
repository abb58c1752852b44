/*
 * Shows a searchable grid of employee records loaded from the database and lets the user pick one,
 * returning it through SelectedKamand with DialogResult OK. The constructor stores the given code
 * in state and loads at once, so the query runs before the form is shown. KarmandList holds every
 * loaded row and is not changed by searching. The search box only swaps which filtered copy the
 * grid shows, and picking looks the chosen id up in the full list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN.tools
{
    public partial class KarmandPicker : Form
    {
        /// <summary>
        /// Full result of the last load; the search filter reads from it and never modifies it.
        /// </summary>
        List<models.karmand> _KarmandList;
        public List<models.karmand> KarmandList
        {
            get { return _KarmandList; }
            set { _KarmandList = value; }
        }
        models.karmand _SelectedKamand;

        public models.karmand SelectedKamand
        {
            get { return _SelectedKamand; }
            set { _SelectedKamand = value; }
        }
        int _state = 0;
        public int state
        {
            get { return _state; }
            set { _state = value; }
        } 
        public KarmandPicker(int st)
        {
            InitializeComponent();
            state = st;
            loadData();

        }
        void loadData()
        {

            // Reset to an empty object first, so a caller that closes the dialog without picking
            // gets a blank record rather than null.
            SelectedKamand = new models.karmand();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            KarmandList=new List<models.karmand>();
            cmd.Connection = con;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "karmand_sp";
            try
            {
                con.Open();
                cmd.Parameters.AddWithValue("@st", state);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    models.karmand k = new models.karmand();
                    // Direct casts unbox the column values, so a NULL or a differently typed
                    // column throws. The catch below logs it, and the grid is left unbound because
                    // binding happens only after the loop.
                    k.id = (int)dr["id"];
                    k.nam = dr["nam"].ToString();
                    k.family = dr["family"].ToString();
                    k.codmeli = dr["codmeli"].ToString();
                    k.codkarmand = dr["codkarmand"].ToString();
                    k.tarikhshoro = dr["tarikhshoro"].ToString();
                    k.vaziattaahol = (int)dr["vaziattaahol"];
                    k.tedadafradtahtposhesh = (int)dr["countaelemandy"];
                    KarmandList.Add(k);
                }

                // The grid gets a copy of the list, so KarmandList itself is not the bound object
                // after loading.
                grdkarmand.DataSource = KarmandList.ToList();
                txtsearch.Clear();

            }
            catch (SqlException exc)
            {
                // Both failures are only logged and the constructor does not rethrow, so the form
                // still opens, with an empty grid if loading failed before the bind.
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", exc.Message, "2");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", exc.Message, "2");
            }
            finally
            {
                con.Close();
            }

        }
        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            List<models.karmand> k = new List<models.karmand>();
            grdkarmand.DataSource = null;
            if (!string.IsNullOrEmpty(txtsearch.Text) || !string.IsNullOrEmpty(txtsearch.Text))
            {

                // Name via ufullname and codmeli are matched after passing the text through
                // mainclass.uch, but codkarmand is matched on the raw text. For example, typing 12
                // keeps a row whose codkarmand is 3124.
                k = KarmandList.Where(n=>n.ufullname.Contains(mainclass.uch(txtsearch.Text))||n.codkarmand.Contains(txtsearch.Text)||n.codmeli.Contains(mainclass.uch(txtsearch.Text))).ToList();
                grdkarmand.DataSource = k;
            }
            else
            {
                // Empty text binds the full list itself, not the copy bound at load.
                grdkarmand.DataSource = KarmandList;
            }
        }

        private void grdkarmand_DoubleClick(object sender, EventArgs e)
        {
            // Row is -1 when no grid row is current, in which case nothing happens.
            if (grdkarmand.Row > -1)
            {
                int id = 0;
                // An unparsable id leaves 0; FirstOrDefault then returns null when no loaded row
                // has that id, and the dialog still closes with OK.
                int.TryParse(grdkarmand.GetRow().Cells["id"].Value.ToString(), out id);
                SelectedKamand = KarmandList.FirstOrDefault(k => k.id == id);
                // Setting DialogResult closes the form when it was opened with ShowDialog.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Wired to the search box's KeyUp: Up or Down moves focus into the grid, and Left clears
        /// the search, which restores the full list.
        /// </summary>
        private void txtsearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Down || e.KeyData == Keys.Up)
            {
                grdkarmand.Select();
            }
            if (e.KeyData == Keys.Left)
            {
                txtsearch.Clear();
            }
        }

        private void grdkarmand_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the current row through the same path as a double-click; Up or Down
            // sends focus back to the search box.
            if (e.KeyData == Keys.Return)
                grdkarmand_DoubleClick(sender, e);
            if (e.KeyData == Keys.Down || e.KeyData == Keys.Up)
            {
                txtsearch.Select();
            }
        }
    }
}
