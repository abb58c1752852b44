/*
 * Shows records loaded from the database in a grid, lets the user narrow them by typing, and hands
 * the picked record back to the caller. The constructor loads every row once into AhkamList and
 * binds the grid to it. Records whose idtypehokm is 4 then get extra rows attached through a
 * second stored procedure. Typing in the search box rebinds the grid to a filtered copy. Choosing
 * a row by double-click or Enter finds it in AhkamList, stores it in SelectedAhkam and closes the
 * form with DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CYVELIN.models;

namespace CYVELIN.tools
{
    public partial class ahkampicker : Form
    {
        public ahkampicker()
        {
            // The grid must exist before loaddata binds to it, so InitializeComponent has to run
            // first.
            InitializeComponent();
            loaddata();
        }
        private void loaddata()
        {
            // The list is created before any query, so AhkamList is non-null even when the
            // connection or reader fails, and the search and pick handlers rely on that.
            AhkamList = new List<ahkamkarmand>();
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "karmand_sp";
            try
            {
                cn.Open();
                cmd.Parameters.AddWithValue("@st", 12);

                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Each reader row becomes one record plus its nested karmand fields. The
                    // direct casts need non-null columns of exactly these SQL types; a mismatch
                    // throws and ends the loop in the general catch.
                    ahkamkarmand hokm = new ahkamkarmand();
                    hokm.id = (Int32)dr["id"];
                    hokm.idkarmand = (Int32)dr["idkarmand"];
                    hokm.idhokm = (Int64)dr["idhokm"];
                    hokm.idonvanshoghl = (Int32)dr["idonvanshoghl"];
                    hokm.idshakhe = (Int32)dr["shakhe"];
                    hokm.shahrmahalkhedmat = dr["shahrmahalkhedmat"].ToString();
                    // A NULL date column becomes an empty string through ToString, so the Persian
                    // conversion is skipped and the property keeps its default instead of
                    // Convert.ToDateTime failing.
                    if (!string.IsNullOrEmpty(dr["tarikhshoro"].ToString()))
                        hokm.tarikhshoro = DatetimeTools.etop(dr["tarikhshoro"].ToString());
                    if (!string.IsNullOrEmpty(dr["tarikhpayan"].ToString()))
                        hokm.tarikhpayan = DatetimeTools.etop(dr["tarikhpayan"].ToString());
                    hokm.sal = (int)dr["sal"];
                    hokm.idhokm = (Int64)dr["idhokm"];
                    hokm.idgrouhshoghli = (Int32)dr["idgrouhshoghli"];
                    hokm.sharh = dr["sharh"].ToString();
                    hokm.mozdsabet = (Int64)dr["mozdsabet"];
                    hokm.mozdarshadiat = (Int64)dr["mozdarshadiat"];
                    hokm.haghmaskan = (Int64)dr["haghmaskan"];
                    hokm.bonkala = (Int64)dr["bonkala"];
                    hokm.hagholad = (Int64)dr["hagholad"];
                    hokm.haghhamsar = (Int64)dr["haghhamsar"];
                    hokm.haghmodiriat = (Int64)dr["haghmodiriat"];
                    hokm.haghnahar = (Int64)dr["haghnahar"];
                    hokm.fogholadehoghogh = (Int64)dr["fogholadehoghogh"];
                    hokm.ayabzahab = (Int64)dr["ayabzahab"];
                    hokm.sakhtikar = (Int64)dr["sakhtikar"];
                    hokm.bahrevari = (Int64)dr["bahrevari"];
                    hokm.saranevarzeshi = (Int64)dr["saranevarzeshi"];
                    hokm.haghjazb = (Int64)dr["haghjazb"];
                    hokm.haghsarparasti = (Int64)dr["haghsarparasti"];
                    hokm.mozdrotbe = (Int64)dr["mozdrotbe"];
                    hokm.haghpost = (Int64)dr["haghpost"];
                    hokm.mandegaripost = (Int64)dr["mandegaripost"];
                    hokm.fogholademantaghe = (Int64)dr["fogholademantaghe"];
                    hokm.fogholadejanbazi = (Int64)dr["fogholadejanbazi"];
                    hokm.fogholadeisargari = (Int64)dr["fogholadeisargari"];
                    hokm.maskansazmani = (Int64)dr["maskansazmani"];
                    hokm.khodroshakhsi = (Int64)dr["khodroshakhsi"];
                    // The property is filled from a column with a different, longer name, so a
                    // rename on either side must keep this mapping.
                    hokm.motalebatkhodroshakhsi = (Int64)dr["motalebatmahanekhodroshakhsi"];
                    hokm.moafiatmaliat1 = (Int64)dr["moafiatmaliat1"];
                    hokm.moafiatmaliat2 = (Int64)dr["moafiatmaliat2"];
                    hokm.bimesahmkarmand = (Int64)dr["bimesahmkarmand"];
                    hokm.sayer1 = (Int64)dr["sayer1"];
                    hokm.sayer2 = (Int64)dr["sayer2"];
                    hokm.sayer3 = (Int64)dr["sayer3"];
                    hokm.sayer4 = (Int64)dr["sayer4"];
                    hokm.sayer5 = (Int64)dr["sayer5"];
                    hokm.sayer6 = (Int64)dr["sayer6"];
                    hokm.sayer7 = (Int64)dr["sayer7"];
                    hokm.sayer8 = (Int64)dr["sayer8"];
                    hokm.sayer9 = (Int64)dr["sayer9"];
                    hokm.sayer10 = (Int64)dr["sayer10"];
                    hokm.karmand.id = (Int32)dr["idkarmand"];
                    hokm.karmand.codmeli = dr["codmeli"].ToString();
                    hokm.karmand.nam = dr["nam"].ToString();
                    hokm.karmand.family = dr["family"].ToString();
                    hokm.karmand.codkarmand = dr["codkarmand"].ToString();
                    hokm.karmand.mahaltavalod = dr["mahaltavalod"].ToString();
                    hokm.karmand.phone = dr["phone"].ToString();
                    hokm.karmand.vaziatisargari = dr["vaziatisargari"].ToString();
                    hokm.karmand.darsadjanbazi = dr["darsadjanbazi"].ToString();
                    hokm.karmand.shomaregharardad = dr["shomaregharardad"].ToString();
                    hokm.karmand.vaziattaahol = (Int32)dr["vaziattaahol"];
                    hokm.karmand.tedadafradtahtposhesh = (Int32)dr["countaelemandy"];
                    // Both include helpers run on the record before it joins the list, so whatever
                    // they fill is already in place when the grid and the search read it.
                    includeData.includetypehokm(hokm);
                    includeData.includeonvanshoghl(hokm);
                    AhkamList.Add(hokm);
                }
                // Binding happens only after the whole reader has been consumed. An exception in
                // the middle of the loop leaves the grid unbound, while AhkamList keeps the rows
                // already added.
                grdahkam.DataSource = AhkamList;
                // These lookups run after binding and add to the same objects the grid already
                // shows. Each lookup opens its own connection while this one is still open.
                foreach (ahkamkarmand hokm in AhkamList)
                {
                    if (hokm.idtypehokm == 4)
                        getkarmozdiinfo(hokm);
                }
            }
            catch (System.Data.SqlClient.SqlException er)
            {
                // Errors are logged, not rethrown, so the form still opens, with an empty or
                // partial list.
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", er.Message, "2");
            }
            catch (System.Exception er)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", er.Message, "2");
            }
            finally
            {
                cn.Close();
            }
        }
        /// <summary>
        /// Reads the rows karmozdi_sp returns for one record, keyed by the record's id rather than
        /// its idhokm. Each row is appended to hokm.karmozdiinfolist with a back-reference in
        /// k.hokm. A failure is logged and leaves any rows already read attached.
        /// </summary>
        private void getkarmozdiinfo(ahkamkarmand hokm)
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "karmozdi_sp";
            try
            {
                cn.Open();
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@idhokm", hokm.id);
                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    karmozdiinfo k = new karmozdiinfo();
                    k.id = (Int32)dr["id"];
                    k.feevahed = (Int64)dr["feevahed"];
                    k.idhokm = (Int32)dr["idhokm"];
                    k.idonvanshoghli = (Int32)dr["idonvanshoghli"];
                    // The nested title object takes both its title and its id from this row, so no
                    // separate lookup is needed.
                    k.onvanshoghli.title = dr["title"].ToString();
                    k.onvanshoghli.id = k.idonvanshoghli;
                    hokm.karmozdiinfolist.Add(k);
                    k.hokm = hokm;
                }
            }
            catch (System.Data.SqlClient.SqlException er)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", er.Message, "2");
            }
            catch (System.Exception er)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", er.Message, "2");
            }
            finally
            {
                cn.Close();
            }
        }
        /// <summary>
        /// Any non-empty text filters AhkamList into a new list. karmand.uf and the Typehokm title
        /// are compared with the text passed through mainclass.uch, while codmeli and codkarmand
        /// are compared with the text as typed. Contains is ordinal and case-sensitive, so typing
        /// 123 keeps every record whose codmeli or codkarmand holds 123 anywhere.
        /// </summary>
        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtsearch.Text) || !string.IsNullOrEmpty(txtsearch.Text))
            {
                // Clearing DataSource first makes the grid drop its old binding before it takes
                // the new list.
                grdahkam.DataSource = null;
                List<ahkamkarmand> Hokm = new List<ahkamkarmand>();
                Hokm = (from h in AhkamList
                        where
                        ((h.karmand.uf).Contains(mainclass.uch(txtsearch.Text)))
                        || ((h.karmand.codmeli).Contains(txtsearch.Text))
                        || ((h.karmand.codkarmand).Contains(txtsearch.Text))
                        || ((h.Typehokm.title).Contains(mainclass.uch(txtsearch.Text)))
                        select h).ToList<ahkamkarmand>();
                grdahkam.DataSource = Hokm;
            }
            else
            {
                // Empty text restores the full, unfiltered list.
                grdahkam.DataSource = null;
                grdahkam.DataSource = AhkamList;
            }
        }

        /// <summary>
        /// Left clears the box, which fires TextChanged and so brings back the full list. Up or
        /// Down hands focus to the grid for keyboard picking.
        /// </summary>
        private void txtsearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Left)
            {
                txtsearch.Text = "";
            }
            if (e.KeyData == Keys.Up || e.KeyData == Keys.Down)
            {
                grdahkam.Select();
            }
        }

        /// <summary>
        /// Row is -1 when no grid row is current. The id cell of the current row is matched against
        /// AhkamList rather than the filtered list, which works because the filtered list holds the
        /// same objects. Setting DialogResult closes a form shown with ShowDialog, after which the
        /// caller reads SelectedAhkam.
        /// </summary>
        private void grdahkam_DoubleClick(object sender, EventArgs e)
        {
            if (grdahkam.Row > -1)
            {
                SelectedAhkam = (from hokm in AhkamList
                          where hokm.id == int.Parse(grdahkam.GetRow().Cells["id"].Value.ToString())
                          select hokm).FirstOrDefault();
                if (SelectedAhkam != null)
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Enter reuses the double-click path. Right sends focus back to the search box, pairing
        /// with the Up and Down keys in txtsearch_KeyUp.
        /// </summary>
        private void grdahkam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                grdahkam_DoubleClick(sender, e);
            if (e.KeyData == Keys.Right)
                txtsearch.Select();
        }

        /// <summary>
        /// Stays null until a row is picked, so a caller should check DialogResult before using it.
        /// </summary>
        private ahkamkarmand selectedahkam;

        public ahkamkarmand SelectedAhkam
        {
            get { return selectedahkam; }
            set { selectedahkam = value; }
        }

        /// <summary>
        /// Holds every loaded record; search results are built from it and never replace it.
        /// </summary>
        private List<ahkamkarmand> ahkamlist;

        public List<ahkamkarmand> AhkamList
        {
            get { return ahkamlist; }
            set { ahkamlist = value; }
        }


        private void ahkampicker_Load(object sender, EventArgs e)
        {

        }
    }
}
