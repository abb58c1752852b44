/*
 * A payroll calculation form that works on one mohasebehoghogh record at a time. On load it
 * creates an empty record and list, then setbindings refills the payment-method, employment and
 * settings combos from shared lists on mainclass and recomputes the derived totals. The
 * mainclass.donotcallvaluechanged flag is shared state: while it is set, the value-changed
 * handlers skip recalculation and year updates, and lookup_getkarkarn sets it while filling its
 * combo. A grid double-click swaps the current record for the list entry with the same id and
 * rebinds.
 */
using CYVELIN.models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN.Forms
{
    public partial class frmmohasebehoghogh_4 : Form
    {
        /// <summary>
        /// The record being edited. Every calculation reads and writes its fields, so it must exist
        /// before setbindings or any value-changed handler runs.
        /// </summary>
        mohasebehoghogh mohasebehoghogh;
        /// <summary>
        /// Records that the grid double-click searches by id; created empty on load.
        /// </summary>
        List<mohasebehoghogh> mohasebehoghoghList;
        public frmmohasebehoghogh_4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls Operation first so the combos hold their items before the matching entries are
        /// selected. Each selection step runs only when its shared list has entries.
        /// </summary>
        private void setbindings()
        {
            Operation();
            //paymentmethod binding
            if (mainclass.paymentmethodlist.Count > 0)
            {
                cmbpayment.SelectedItem = cmbpayment.FindStringExact(mohasebehoghogh.selectedpaymentmethod.title);
            }
            //estekhdam binding
            if (mainclass.estekhdamlist.Count > 0)
            {
                cmbestekhdam.SelectedItem = cmbestekhdam.FindStringExact(mohasebehoghogh.selectedestekhdam.title);
            }
            //settings binding
            if (mainclass.hoghoghsettingslist.Count > 0)
            {
                cmbsetting.SelectedItem = cmbsetting.FindStringExact(mohasebehoghogh.selectedsetting.title);
            }
        }

        private void lookup_getkarkarn()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "CYVELIN_karkarn_sp";
            try
            {
                con.Open();                
                cmd.Parameters.AddWithValue("@st", 4);
                // Set before the reader starts, so value-changed handlers skip their work while
                // items are added; the finally block clears it even when the query fails.
                mainclass.donotcallvaluechanged = true;
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    karkarn karkarn = new karkarn();
                    // The id column is cast directly to int, while the text columns are converted
                    // with ToString and trimmed.
                    karkarn.id = (int)dr["id"];
                    karkarn.firstname = dr["firstname"].ToString().Trim();
                    karkarn.lastname = dr["lastname"].ToString().Trim();
                    karkarn.nationalcode = dr["nationalcode"].ToString().Trim();
                    karkarn.personelcode = dr["personelcode"].ToString().Trim();
                    cmbkarkarnsample.Items.Add(karkarn);
                }
            }
            catch (SqlException sex)
            {
                // Failures are written to the exception log rather than shown to the user. Items
                // added before the failure stay in the combo.
                run_sp.set_exception_log(this.Name, "CYVELIN_karkarn_sp", sex.Message, "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_karkarn_sp", ex.Message, "2");
            }
            finally
            {
                con.Close();
                mainclass.donotcallvaluechanged = false;
            }
        }

        #region Operations

        /// <summary>
        /// Clears the three combos before refilling them from the mainclass lists, so repeated
        /// calls do not duplicate items.
        /// </summary>
        private void Operation()
        {
            cmbpayment.Items.Clear();
            cmbestekhdam.Items.Clear();
            cmbsetting.Items.Clear();
            foreach (var item in mainclass.paymentmethodlist)
            {
                cmbpayment.Items.Add(item);
            }

            foreach (var item in mainclass.estekhdamlist)
            {
                cmbestekhdam.Items.Add(item);
            }

            foreach (var item in mainclass.hoghoghsettingslist)
            {
                cmbsetting.Items.Add(item);
            }

            // An id of 0 marks a record that was never stored, so delete and report are disabled
            // and the year defaults to the current year after ToPersianCalendar conversion.
            if (mohasebehoghogh.id == 0)
            {
                btndelete.Enabled = false;
                btnreport.Enabled = false;
                mohasebehoghogh.workingyear = DateTime.Now.ToPersianCalendar().Year;
            }
            // Totals are recomputed on every call, including after a record is loaded from the
            // grid.
            calmostamarhoghogh();
        }

        private void calldb()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "CYVELIN_Mohasebehoghogh_sp";
            try
            {
                con.Open();
            }
            catch (SqlException sex)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_Mohasebehoghogh_sp", sex.Message, "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_Mohasebehoghogh_sp", ex.Message, "2");
            }
            finally
            {
                con.Close();
            }
        }
        #endregion

        /// <summary>
        /// The record must be created before setbindings, because Operation and calmostamarhoghogh
        /// dereference it.
        /// </summary>
        private void frmContract_Load(object sender, EventArgs e)
        {
            mohasebehoghoghList = new List<mohasebehoghogh>();
            mohasebehoghogh = new mohasebehoghogh();
            setbindings();
            calldb();

            nudworkingyear.Text = DateTime.Now.ToPersianCalendar().Year.ToString();
        }

        /// <summary>
        /// Copies the selected karkarn's fields into the record's existing nested karkarn object
        /// rather than replacing it, then mirrors them into the text boxes. Nothing happens when
        /// the selection is cleared (index -1).
        /// </summary>
        private void cmbcontract_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbkarkarnsample.SelectedIndex > -1)
            {
                karkarn karkarn = cmbkarkarnsample.SelectedItem as karkarn;
                mohasebehoghogh.karkarn.id = karkarn.id;
                mohasebehoghogh.karkarn.firstname = karkarn.firstname;
                mohasebehoghogh.karkarn.lastname = karkarn.lastname;
                mohasebehoghogh.karkarn.personelcode = karkarn.personelcode;
                mohasebehoghogh.karkarn.nationalcode = karkarn.nationalcode;

                txtshomarepersonali.Text = karkarn.personelcode;
                txtname.Text = karkarn.firstname;
                txtfamily.Text = karkarn.lastname;
                txtshcodemeli.Text = karkarn.nationalcode;
            }
        }

        #region calculate hoghog
        /// <summary>
        /// حساب کردن خدمت متمر
        /// </summary>
        private void calkhedmatmostamar()
        {
            // A plain sum of eleven amount fields, stored back on the record and overwriting the
            // previous value. For example, paye 200 and mazaya 100 with the rest at 0 give 300.
            mohasebehoghogh.khedmatmostamar = mohasebehoghogh.mablaghdarsi
                + mohasebehoghogh.paye
                + mohasebehoghogh.mazaya
                + mohasebehoghogh.taatil
                + mohasebehoghogh.sanavat
                + mohasebehoghogh.roozeghaybatmahe
                + mohasebehoghogh.kargarikosr
                + mohasebehoghogh.epharearzi
                + mohasebehoghogh.taahodeghanooni
                + mohasebehoghogh.tahsilat
                + mohasebehoghogh.sayerazafeprdakht;
        }

        /// <summary>
        /// حساب کردن بازه زمانی
        /// </summary>
        private void caltimerange()
        {
            // Twelve day counts are added as ints. For example, 20 and 4 with the rest at 0 give
            // sumdays 24.
            int sumdays = mohasebehoghogh.estemraarooze + mohasebehoghogh.eshanbe + mohasebehoghogh.morakhasiazglammohams + mohasebehoghogh.morakhasiatponja
                + mohasebehoghogh.faqdvojohbimeh + mohasebehoghogh.faqdmojhobimehtakmili + mohasebehoghogh.taatilkarkardpolio + mohasebehoghogh.teatilkardehorm
                + mohasebehoghogh.teatilkar + mohasebehoghogh.teatilkarrefrigrateur + mohasebehoghogh.estelamy + mohasebehoghogh.emtiazat;

            // The three hour counts are summed into a long.
            long sumhours = mohasebehoghogh.ezafkaarbehoreshkarami + mohasebehoghogh.ezafekaraistad + mohasebehoghogh.ezafekaarmamoor;

            // Both results go into the record's nested timerange object, which must already exist.
            mohasebehoghogh.timerange.sumdays = sumdays;
            mohasebehoghogh.timerange.sumhours = sumhours;
        }

        /// <summary>
        /// حساب کردن مشمول هدیه
        /// </summary>
        private void calmashmoolhedye()
        {
            // The sum of three amount fields, stored on the record.
            mohasebehoghogh.mashmoolhedaye = mohasebehoghogh.mohnemabaghimandeedehi + mohasebehoghogh.padashsavabkar + mohasebehoghogh.padashshabkari;
        }
        
        /// <summary>
        /// حساب کردن مستمر حقوق
        /// </summary>
        private void calmostamarhoghogh()
        {
            // The three component totals must be computed first, because the final sum reads the
            // fields they write.
            caltimerange();
            calkhedmatmostamar();
            calmashmoolhedye();
            // A fresh mablaghkofiafto is created on each call, so its final value comes only from
            // what calculatemablaghkofiafto computes on a new instance.
            mohasebehoghogh.mablaghkofiafto = new mablaghkofiafto();
            mohasebehoghogh.mablaghkofiafto.calculatemablaghkofiafto();

            // For example, khedmatmostamar 300, mashmoolhedaye 50 and final 0 give
            // mostamareHoghogh 350.
            mohasebehoghogh.mostamareHoghogh = mohasebehoghogh.khedmatmostamar + mohasebehoghogh.mashmoolhedaye + mohasebehoghogh.mablaghkofiafto.final;
        }
        #endregion

        /// <summary>
        /// Shared change handler. It recalculates only while the suppression flag is clear.
        /// </summary>
        private void cmb_ValueChanged(object sender, EventArgs e)
        {
            if (!mainclass.donotcallvaluechanged)
            {
                calmostamarhoghogh();
            }
        }

        private void nudworkingyear_ValueChanged(object sender, EventArgs e)
        {
            if (!mainclass.donotcallvaluechanged)
            {
                Control c = sender as Control;
                // Convert.ToInt32 throws on empty or non-numeric text, and nothing in this handler
                // catches it.
                mohasebehoghogh.workingyear = Convert.ToInt32(c.Text);
            }
        }

        #region grdmohasebehoghogh
        private void grdmohasebehoghogh_DoubleClick(object sender, EventArgs e)
        {
            if (grdmohasebehoghogh.Row > -1)
            {
                int id = 0;
                // If the cell text is not an integer, TryParse leaves id at 0, and an id of 0 is
                // ignored below.
                int.TryParse(grdmohasebehoghogh.GetRow().Cells["id"].Value.ToString(), out id);
                if (id != 0)
                {
                    // Replaces the edited record with the list entry that has this id, then
                    // rebinds the combos and recomputes totals.
                    mohasebehoghogh = mohasebehoghoghList.FirstOrDefault(h => h.id == id);
                    setbindings();
                }
            }
        }

        private void grdmohasebehoghogh_SelectionChanged(object sender, EventArgs e)
        {
            // Clears any selection as soon as it is made. Double-click relies on the current Row
            // instead.
            if (grdmohasebehoghogh.SelectedItems.Count > 0)
            {
                grdmohasebehoghogh.SelectedItems.Clear();
            }
        }

        private void grdmohasebehoghogh_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            // Changes the displayed text of the workingyear cell to a combined month-year string.
            e.Row.Cells["workingyear"].Text = e.Row.Cells["workingmonth"].ToString() + "-" + e.Row.Cells["workingyear"].ToString();
        }
        #endregion
    }
}
