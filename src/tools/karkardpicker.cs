/*
 * Shows a searchable grid of work-period records read from the database and lets the user pick
 * one, returning it through SelectedKarkard with DialogResult OK. The constructor only builds the
 * controls. Loading waits for the form's Load event, which first creates an empty karkardList and
 * a blank SelectedKarkard and then calls loadData, which appends into that list. The search box
 * swaps the grid between the full list and filtered copies, and selection looks the chosen id up
 * in the full list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using CYVELIN.models;

namespace CYVELIN.tools
{
    public partial class karkardpicker : Form
    {
        /// <summary>
        /// Must exist before loadData runs, since loadData only appends to it; karkardpicker_Load
        /// creates it.
        /// </summary>
        List<karkardkarmand> _karkardList;
        public List<karkardkarmand> karkardList
        {
            get { return _karkardList; }
            set { _karkardList = value; }
        }
        karkardkarmand _SelectedKarkard;
        /// <summary>
        /// Stays the blank object set in Load unless a row is picked.
        /// </summary>
        public karkardkarmand SelectedKarkard
        {
            get { return _SelectedKarkard; }
            set { _SelectedKarkard = value; }
        }
        /// <summary>
        /// Only builds the controls; the query runs later from karkardpicker_Load.
        /// </summary>
        public karkardpicker()
        {
            InitializeComponent();

        }

        void loadData()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "karkardkarmand_sp";
            cmd.CommandTimeout = 15000;
            try
            {
                con.Open();
                // The @st value is fixed at 8 here rather than taken from a caller.
                cmd.Parameters.AddWithValue("@st", 8);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    karkardkarmand krm = new karkardkarmand();
                    krm.id = (int)dr["id"];
                    krm.sal = (int)dr["sal"];
                    krm.mah = (int)dr["mah"];
                    krm.dore = (int)dr["dore"];
                    // Writing through hokm.karmand needs both nested objects to exist on a new
                    // karkardkarmand; otherwise this throws and the general catch logs it.
                    krm.hokm.karmand.nam = dr["nam"].ToString();
                    krm.hokm.karmand.family = dr["family"].ToString();
                    krm.aztarikh = DatetimeTools.etop(dr["aztarikh"].ToString());
                    krm.tatarikh = DatetimeTools.etop(dr["tatarikh"].ToString());
                    // idhokm is copied from hokm.id so both hold the same value.
                    krm.hokm.id = (int)dr["idhokm"];
                    krm.idhokm = krm.hokm.id;
                    // Direct unboxing casts: a NULL or a column of another SQL type throws
                    // InvalidCastException, which ends the read. Rows already added stay in
                    // karkardList, but the grid is not bound.
                    krm.modatkarkard = (int)dr["modatkarkard"];
                    krm.gheibat = (int)dr["gheibat"];
                    krm.morkhasiestehlaji = (int)dr["morkhasiestehlaji"];
                    krm.morkhasiestehghaghi = (int)dr["morkhasiestehghaghi"];
                    krm.saatezafekar = (int)dr["saatezafekar"];
                    krm.mamoriat = (int)dr["mamoriat"];
                    krm.tedadnobatkari = (int)dr["tedadnobatkari"];
                    krm.darsadnobatkari = (int)dr["darsadnobatkari"];
                    krm.rozjomekari = (int)dr["rozjomekari"];
                    krm.saatjomekari = (int)dr["saatjomekari"];
                    krm.rozjomekaridarshift = (int)dr["rozjomekaridarshift"];
                    krm.saatjomekaridarshift = (int)dr["saatjomekaridarshift"];
                    krm.roztatilkari = (int)dr["roztatilkari"];
                    krm.saattatilkari = (int)dr["saattatilkari"];
                    krm.saatshabkari = (int)dr["saatshabkari"];
                    krm.vahedkarkardkhodro = dr["vahedkarkardkhodro"].ToString();
                    krm.mozdvahedkhodro = (int)dr["mozdvahedkhodro"];
                    krm.tedadkarkardvaheddore = (int)dr["tedadkarkardvaheddore"];
                    // These amounts are unboxed as long, so the columns must come back as bigint;
                    // an int value here would fail the cast.
                    krm.haghpost = (long)dr["haghpost"];
                    krm.mandegaripost = (long)dr["mandegaripost"];
                    // Several properties read columns under other names: fogholademantaghe from
                    // fogholadedoroftade, bimesahmkarmand from darsadmoafiatbime, and
                    // moafiatmaliat1 and 2 from moafiatmaliati1 and 2. Any rename must keep the
                    // column names as written.
                    krm.fogholademantaghe = (long)dr["fogholadedoroftade"];
                    krm.fogholadejanbazi = (long)dr["fogholadejanbazi"];
                    krm.fogholadeisargari = (long)dr["fogholadeisargari"];
                    krm.maskansazmani = (long)dr["maskansazmani"];
                    krm.khodroshakhsi = (long)dr["khodroshakhsi"];
                    krm.motalebatkhodroshakhsi = (long)dr["motalebatkhodroshakhsi"];
                    krm.moafiatmaliat1 = (long)dr["moafiatmaliati1"];
                    krm.moafiatmaliat2 = (long)dr["moafiatmaliati2"];
                    krm.bimesahmkarmand = (long)dr["darsadmoafiatbime"];
                    krm.mozdrotbe = (long)dr["mozdrotbe"];
                    krm.haghsarparasti = (long)dr["haghsarparasti"];
                    krm.haghjazb = (long)dr["haghjazb"];
                    krm.saranevarzeshi = (long)dr["saranevarzeshi"];

                    karkardList.Add(krm);

                }

                grdkarkard.DataSource = null;
                // Binds the list itself, not a copy, so the grid shows the same objects that
                // selection later looks up.
                grdkarkard.DataSource = karkardList;

            }
            catch (SqlException exc)
            {
                // Failures are only logged; the form stays open, with an unbound grid if loading
                // stopped before the bind.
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

        private void grdkarkard_DoubleClick(object sender, EventArgs e)
        {
            // id stays 0 when the cell value does not parse, and 0 is treated as no selection, so
            // the dialog stays open.
            int id = 0;
            int.TryParse(grdkarkard.GetRow().Cells["id"].Value.ToString(), out id);
            if (id != 0)
            {
                // FirstOrDefault returns null when no loaded row has this id, and the dialog still
                // closes with OK.
                SelectedKarkard = karkardList.FirstOrDefault(k => k.id == id);
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtsearch.Text))
            {
                // Filters only on the employee's fullname with an ordinal, case-sensitive
                // Contains. For example, typing Ali keeps a row whose fullname contains Ali but
                // not one containing only ali.
                List<karkardkarmand> list = karkardList.Where(k => k.hokm.karmand.fullname.Contains(txtsearch.Text)).ToList();
                grdkarkard.DataSource = null;
                grdkarkard.DataSource = list;
            }
            else
            {
                // Empty text restores the full list.
                grdkarkard.DataSource = null;
                grdkarkard.DataSource = karkardList;
            }
        }

        private void karkardpicker_Load(object sender, EventArgs e)
        {
            // Order matters: the list and the blank selection are created before loadData fills
            // the list.
            karkardList = new List<karkardkarmand>();
            SelectedKarkard = new karkardkarmand();
            loadData();
        }

        /// <summary>
        /// Wired to the search box's KeyDown: Up or Down moves focus into the grid, and Left clears
        /// the search text, which rebinds the full list.
        /// </summary>
        private void txtsearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Down || e.KeyData == Keys.Up)
            {
                grdkarkard.Select();
            }
            if (e.KeyData == Keys.Left)
            {
                txtsearch.Clear();
            }
        }

        private void grdkarkard_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the current row like a double-click; Up or Down returns focus to the
            // search box.
            if (e.KeyData == Keys.Return)
                grdkarkard_DoubleClick(sender, e);
            if (e.KeyData == Keys.Down || e.KeyData == Keys.Up)
            {
                txtsearch.Select();
            }
        }
    }
}
