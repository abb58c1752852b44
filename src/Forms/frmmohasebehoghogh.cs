/*
 * A Windows Forms form for payroll rows: its Load handler loads grid settings, creates empty
 * models, writes the current model into text boxes, then reads rows from the mohasebehoghogh_sp
 * stored procedure into a list shown in grdmohasebehoghogh. loadkarkarddata reads rows from
 * karkardkarmand_sp into karkardList and shows them in grdkarkard, and loaddata returns its rows
 * as a new list. In both readers, each row becomes a model object, and includeData calls fill its
 * related objects. setbindings copies values one way from the hoghogh property into the text
 * boxes, formatted as whole numbers. On any exception, the readers log the message through
 * run_sp.set_exception_log and close the connection in finally.
 */
using Janus.Windows.GridEX;
using CYVELIN.models;
using CYVELIN.myclass;
using CYVELIN.tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CYVELIN.Forms
{
    public partial class frmmohasebehoghogh : Form
    {
        #region controls

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region propertise
        /// <summary>
        /// مدل حقوق برای بایند کردن به مقدار ها
        /// </summary>
        mohasebehoghogh _mohasebe;
        /// <summary>
        /// The model setbindings reads from; it is null until the Load handler assigns a new
        /// instance just before calling setbindings.
        /// </summary>
        public models.mohasebehoghogh hoghogh
        {
            get { return _mohasebe; }
            set { _mohasebe = value; }
        }

        /// <summary>
        /// لیست حقوق برای بایندینگ
        /// </summary>
        List<models.mohasebehoghogh> _hoghoghlist;
        /// <summary>
        /// Holds whatever loaddata returns, which is null rather than an empty list when loading
        /// failed.
        /// </summary>
        public List<models.mohasebehoghogh> hoghoghlist
        {
            get { return _hoghoghlist; }
            set { _hoghoghlist = value; }
        }

        /// <summary>
        /// لیست کارکرد ها
        /// </summary>
        List<models.karkardkarmand> _karkardList;
        /// <summary>
        /// loadkarkarddata only appends to this list and never clears it, so each extra call adds
        /// the same rows again.
        /// </summary>
        public List<models.karkardkarmand> karkardList
        {
            get { return _karkardList; }
            set { _karkardList = value; }
        }

        /// <summary>
        /// لیست تنظیمات حقوق و دستمزد
        /// </summary>
        List<models.hoghoghsettings> _HoghoghSettingsList;
        /// <summary>
        /// Like HoghoghSettings below, this is set to a fresh empty instance in the Load handler
        /// and is not filled by the code here.
        /// </summary>
        public List<models.hoghoghsettings> HoghoghSettingsList
        {
            get { return _HoghoghSettingsList; }
            set { _HoghoghSettingsList = value; }
        }

        /// <summary>
        /// مدل تنظیمات برای بایند کردن به مقدار ها
        /// </summary>
        hoghoghsettings _HoghoghSettings;
        public hoghoghsettings HoghoghSettings
        {
            get { return _HoghoghSettings; }
            set { _HoghoghSettings = value; }
        }
        #endregion

        #region prop
        /// <summary>
        /// Only builds the designer controls; all models and data are set up later in the Load
        /// handler.
        /// </summary>
        public frmmohasebehoghogh()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Order matters: grid settings and empty models come first, the boxes are written from an
        /// empty model, and only then are the rows loaded into the grid and setsayertitles runs.
        /// </summary>
        private void mohasebehoghogh_Load(object sender, EventArgs e)
        {
            s.frm_load(this);

            // Only the four grids named below load saved component settings, and only when the
            // global flag is true; grdmohasebehoghogh is not among them.
            if (globalvarable.grid_setting == true)
            {
                grdhoghoghsettings.LoadComponentSettings();
                grdkarkard.LoadComponentSettings();
                grdkarmozdi.LoadComponentSettings();
                grdkosorat.LoadComponentSettings();
            }

            // Every property gets a new instance here, so setbindings never sees null properties,
            // though the nested objects it walks depend on the model's own constructor.
            hoghogh = new mohasebehoghogh();
            hoghoghlist = new List<mohasebehoghogh>();
            karkardList = new List<models.karkardkarmand>();
            HoghoghSettingsList = new List<hoghoghsettings>();
            HoghoghSettings = new hoghoghsettings();

            // Runs before any row is loaded, so the boxes show the values of a newly constructed
            // model, not of a grid row.
            setbindings();

            hoghoghlist = loaddata();
            // ToList hands the grid a copy, so later changes to hoghoghlist do not appear until
            // DataSource is assigned again.
            grdmohasebehoghogh.DataSource = hoghoghlist.ToList();
            setsayertitles();
        }

        private void loadkarkarddata()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "karkardkarmand_sp";
            // CommandTimeout is in seconds, so 15000 allows a little over four hours (15000 / 3600
            // ≈ 4.17) before the call times out.
            cmd.CommandTimeout = 15000;
            try
            {
                con.Open();
                // The procedure must return every column read below for this @st value, or the
                // column lookup throws and the row loop stops.
                cmd.Parameters.AddWithValue("@st", 8);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    karkardkarmand karkard = new karkardkarmand();
                    // These are unboxing casts: a NULL (DBNull) value or a column whose SQL type
                    // is not int throws InvalidCastException, which the general catch logs.
                    karkard.id = (int)dr["id"];
                    karkard.sal = (int)dr["sal"];
                    karkard.mah = (int)dr["mah"];
                    karkard.dore = (int)dr["dore"];
                    // Writing karmand.nam this way needs hokm and karmand to be non-null on a new
                    // karkardkarmand.
                    karkard.hokm.karmand.nam = dr["nam"].ToString();
                    karkard.hokm.karmand.family = dr["family"].ToString();

                    // Each date column is turned into a string first and the converted string from
                    // DatetimeTools.etop is stored.
                    karkard.aztarikh = DatetimeTools.etop(dr["aztarikh"].ToString());
                    karkard.tatarikh = DatetimeTools.etop(dr["tatarikh"].ToString());
                    karkard.hokm.id = (int)dr["idhokm"];
                    // Must follow the line above, because idhokm is copied from hokm.id and would
                    // keep its old value if this ran first.
                    karkard.idhokm = karkard.hokm.id;
                    karkard.modatkarkard = (int)dr["modatkarkard"];
                    karkard.gheibat = (int)dr["gheibat"];
                    karkard.morkhasiestehlaji = (int)dr["morkhasiestehlaji"];
                    karkard.morkhasiestehghaghi = (int)dr["morkhasiestehghaghi"];
                    karkard.saatezafekar = (int)dr["saatezafekar"];
                    karkard.mamoriat = (int)dr["mamoriat"];
                    karkard.tedadnobatkari = (int)dr["tedadnobatkari"];
                    karkard.darsadnobatkari = (int)dr["darsadnobatkari"];
                    karkard.rozjomekari = (int)dr["rozjomekari"];
                    karkard.saatjomekari = (int)dr["saatjomekari"];
                    karkard.rozjomekaridarshift = (int)dr["rozjomekaridarshift"];
                    karkard.saatjomekaridarshift = (int)dr["saatjomekaridarshift"];
                    karkard.roztatilkari = (int)dr["roztatilkari"];
                    karkard.saattatilkari = (int)dr["saattatilkari"];
                    karkard.saatshabkari = (int)dr["saatshabkari"];
                    // ToString on DBNull gives an empty string, so NULL is tolerated here but not
                    // in the casts around it.
                    karkard.vahedkarkardkhodro = dr["vahedkarkardkhodro"].ToString();
                    karkard.mozdvahedkhodro = (int)dr["mozdvahedkhodro"];
                    karkard.tedadkarkardvaheddore = (int)dr["tedadkarkardvaheddore"];
                    // Unboxing to long needs a bigint column; an int column throws even though the
                    // value would fit.
                    karkard.haghpost = (long)dr["haghpost"];
                    karkard.mandegaripost = (long)dr["mandegaripost"];
                    // Several fields read columns with other names (fogholademantaghe from
                    // fogholadedoroftade, moafiatmaliat1 and 2 from moafiatmaliati1 and 2,
                    // bimesahmkarmand from darsadmoafiatbime), so renaming a field must keep these
                    // column names.
                    karkard.fogholademantaghe = (long)dr["fogholadedoroftade"];
                    karkard.fogholadejanbazi = (long)dr["fogholadejanbazi"];
                    karkard.fogholadeisargari = (long)dr["fogholadeisargari"];
                    karkard.maskansazmani = (long)dr["maskansazmani"];
                    karkard.khodroshakhsi = (long)dr["khodroshakhsi"];
                    karkard.motalebatkhodroshakhsi = (long)dr["motalebatkhodroshakhsi"];
                    karkard.moafiatmaliat1 = (long)dr["moafiatmaliati1"];
                    karkard.moafiatmaliat2 = (long)dr["moafiatmaliati2"];
                    karkard.bimesahmkarmand = (long)dr["darsadmoafiatbime"];
                    karkard.mozdrotbe = (long)dr["mozdrotbe"];
                    karkard.haghsarparasti = (long)dr["haghsarparasti"];
                    karkard.haghjazb = (long)dr["haghjazb"];
                    karkard.saranevarzeshi = (long)dr["saranevarzeshi"];

                    // These run once per row while the reader is still open, after all the scalar
                    // fields are set.
                    includeData.includhokmkarkard(karkard);
                    includeData.includeKamozdiinfo(karkard);
                    includeData.includekarmand(karkard.hokm);
                    includeData.includeonvanshoghl(karkard.hokm);
                    includeData.includetypehokm(karkard.hokm);

                    karkardList.Add(karkard);
                }
                // Set only after the loop ends, so if row 3 of 10 throws, the two finished rows
                // stay in karkardList but the grid is not updated.
                grdkarkard.DataSource = karkardList.ToList();
            }
            catch (SqlException Sqlex)
            {
                // Both catch blocks log the same procedure name and level "2", and neither
                // rethrows, so the caller cannot tell that loading failed.
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", Sqlex.Message, "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed even when an
                // exception is logged.
                con.Close();
            }
        }

        private List<mohasebehoghogh> loaddata()
        {
            List<mohasebehoghogh> list = new List<mohasebehoghogh>();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandTimeout = 15000;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "mohasebehoghogh_sp";
            try
            {
                con.Open();
                cmd.Parameters.AddWithValue("@st", 5);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    models.mohasebehoghogh hoghoghmodel = new models.mohasebehoghogh();

                    hoghoghmodel.id = (int)dr["id"];
                    // The same idkarkard column fills both karkard.id and idkarkard, so the two
                    // always hold the same value.
                    hoghoghmodel.karkard.id = (int)dr["idkarkard"];
                    hoghoghmodel.idkarkard = (int)dr["idkarkard"];
                    // All amounts here are unboxed as decimal, so the columns must be SQL decimal
                    // or money and non-null; for example, a float column throws.
                    hoghoghmodel.mozdsabet = (decimal)dr["mozdsabet"];
                    hoghoghmodel.mozdarshadiat = (decimal)dr["mozdarshadiat"];
                    hoghoghmodel.haghmaskan = (decimal)dr["haghmaskan"];
                    hoghoghmodel.bonkala = (decimal)dr["bonkala"];
                    hoghoghmodel.hagholad = (decimal)dr["hagholad"];
                    hoghoghmodel.haghhamsar = (decimal)dr["haghhamsar"];
                    hoghoghmodel.ezafekar = (decimal)dr["ezafekar"];
                    hoghoghmodel.mamoriat = (decimal)dr["mamoriat"];
                    hoghoghmodel.haghshift = (decimal)dr["haghshift"];
                    hoghoghmodel.shabkari = (decimal)dr["shabkari"];
                    hoghoghmodel.jomekari = (decimal)dr["jomekari"];
                    hoghoghmodel.tatilkari = (decimal)dr["tatilkari"];
                    hoghoghmodel.sayer1 = (decimal)dr["sayer1"];
                    hoghoghmodel.sayer2 = (decimal)dr["sayer2"];
                    hoghoghmodel.sayer3 = (decimal)dr["sayer3"];
                    hoghoghmodel.sayer4 = (decimal)dr["sayer4"];
                    hoghoghmodel.sayer5 = (decimal)dr["sayer5"];
                    hoghoghmodel.sayer6 = (decimal)dr["sayer6"];
                    hoghoghmodel.sayer7 = (decimal)dr["sayer7"];
                    hoghoghmodel.sayer8 = (decimal)dr["sayer8"];
                    hoghoghmodel.sayer9 = (decimal)dr["sayer9"];
                    hoghoghmodel.sayer10 = (decimal)dr["sayer10"];
                    hoghoghmodel.bahrevari = (decimal)dr["bahrevari"];
                    hoghoghmodel.haghsarparasti = (decimal)dr["haghsarparasti"];
                    hoghoghmodel.saranevarzeshi = (decimal)dr["saranevarzeshi"];
                    hoghoghmodel.fogholadehoghogh = (decimal)dr["fogholadehoghogh"];
                    hoghoghmodel.ayabzahab = (decimal)dr["ayabzahab"];
                    hoghoghmodel.sakhtikar = (decimal)dr["sakhtikar"];
                    hoghoghmodel.haghjazb = (decimal)dr["haghjazb"];
                    hoghoghmodel.mozdrotbe = (decimal)dr["mozdrotbe"];
                    hoghoghmodel.haghmodiriat = (decimal)dr["haghmodiriat"];
                    hoghoghmodel.haghpost = (decimal)dr["haghpost"];
                    hoghoghmodel.mandegaripost = (decimal)dr["mandegaripost"];
                    hoghoghmodel.fogholademantaghe = (decimal)dr["fogholademantaghe"];
                    hoghoghmodel.motalebatkhodroshakhsi = (decimal)dr["motalebatkhodroshakhsi"];
                    hoghoghmodel.fogholadejanbazi = (decimal)dr["fogholadejanbazi"];
                    hoghoghmodel.fogholadeisargari = (decimal)dr["fogholadeisargari"];
                    hoghoghmodel.sumbime = (decimal)dr["sumbime"];
                    hoghoghmodel.summaliat = (decimal)dr["summaliat"];
                    hoghoghmodel.kasrmaliathoghogh = (decimal)dr["kasrmaliathoghogh"];
                    hoghoghmodel.bimekarmand = (decimal)dr["bimekarmand"];
                    hoghoghmodel.summozdmazaya = (decimal)dr["summozdmazaya"];
                    hoghoghmodel.sumkosorat = (decimal)dr["sumkosorat"];
                    hoghoghmodel.khalespardakhti = (decimal)dr["khalespardakhti"];
                    hoghoghmodel.talabghabl = (decimal)dr["talabghabl"];
                    hoghoghmodel.bedehighabl = (decimal)dr["bedehighabl"];
                    hoghoghmodel.sumgheirbime = (decimal)dr["sumgheirbime"];
                    hoghoghmodel.sumgheirmaliat = (decimal)dr["sumgheirmaliat"];
                    hoghoghmodel.maliathoghogh = (decimal)dr["maliathoghogh"];


                    // includhokmkarkard runs on karkard before the later calls use karkard.hokm.
                    includeData.includhokmkarkard(hoghoghmodel.karkard);
                    includeData.includekarakrd(hoghoghmodel);
                    includeData.includeshakhe(hoghoghmodel.karkard.hokm);
                    includeData.includekarmand(hoghoghmodel.karkard.hokm);

                    list.Add(hoghoghmodel);
                }
                // The list goes back only if every row was read; any failure reaches the return
                // null below.
                return list;
            }
            catch (SqlException Sqlex)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", Sqlex.Message, "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
            }
            finally
            {
                con.Close();
            }
            return null;
        }
        /// <summary>
        /// Copies the current model into the text boxes once; these are plain Text assignments, so
        /// later changes to hoghogh do not show until this is called again.
        /// </summary>
        private void setbindings()
        {
            txtcodmeli.Text = hoghogh.karkard.hokm.karmand.codmeli;
            txttypehokm.Text = hoghogh.karkard.hokm.Typehokm.title;
            txtshorohokm.Text = hoghogh.karkard.hokm.tarikhshoro;
            txtpayanhokm.Text = hoghogh.karkard.hokm.tarikhpayan;
            // N0 gives group separators and no decimals, with separators set by the current
            // culture; for example, 1234567.4 shows as 1,234,567 under an English culture.
            txtmodatkarkard.Text = hoghogh.karkard.modatkarkard.ToString("N0");
            txtdore.Text = hoghogh.karkard.dore.ToString();
            txtsal.Text = hoghogh.karkard.sal.ToString();
            txtmah.Text = hoghogh.karkard.mah.ToString();

            //مزایا
            txtmozdsabet.Text = hoghogh.mozdsabet.ToString("N0");
            txtmozdarshadiat.Text = hoghogh.mozdarshadiat.ToString("N0");
            // loaddata sets neither mozdmabna nor haghnahar, so these boxes show whatever the
            // model already holds.
            txtmozdmabna.Text = hoghogh.mozdmabna.ToString("N0");
            txthaghmaskan.Text = hoghogh.haghmaskan.ToString("N0");
            txtbonkala.Text = hoghogh.bonkala.ToString("N0");
            txthagholad.Text = hoghogh.hagholad.ToString("N0");
            txthaghhamsar.Text = hoghogh.haghhamsar.ToString("N0");
            txtmamoriat.Text = hoghogh.mamoriat.ToString("N0");
            txtezafekari.Text = hoghogh.ezafekar.ToString("N0");
            txthaghshift.Text = hoghogh.haghshift.ToString("N0");
            txtshabkari.Text = hoghogh.shabkari.ToString("N0");
            txtjomekari.Text = hoghogh.jomekari.ToString("N0");
            txttatilkari.Text = hoghogh.tatilkari.ToString("N0");
            txtbahrevari.Text = hoghogh.bahrevari.ToString("N0");
            txthaghsarparasti.Text = hoghogh.haghsarparasti.ToString("N0");
            txthaghnahar.Text = hoghogh.haghnahar.ToString("N0");
            txtsaranevarzeshi.Text = hoghogh.saranevarzeshi.ToString("N0");
            txtfogholadehoghogh.Text = hoghogh.fogholadehoghogh.ToString("N0");
            txtayabzahab.Text = hoghogh.ayabzahab.ToString("N0");
            txtsakhtikar.Text = hoghogh.sakhtikar.ToString("N0");
            txthaghjazb.Text = hoghogh.haghjazb.ToString("N0");
            txtmozdrotbe.Text = hoghogh.mozdrotbe.ToString("N0");
            txthaghpost.Text = hoghogh.haghpost.ToString("N0");
            txtmandegaripost.Text = hoghogh.mandegaripost.ToString("N0");
            txtmotalebatkhodroshakhsi.Text = hoghogh.motalebatkhodroshakhsi.ToString("N0");
            txtfogholademantaghe.Text = hoghogh.fogholademantaghe.ToString("N0");
            txtfogholadejanbazi.Text = hoghogh.fogholadejanbazi.ToString("N0");
            txtfogholadeisargari.Text = hoghogh.fogholadeisargari.ToString("N0");

            txtsayer1.Text = hoghogh.sayer1.ToString("N0");
            txtsayer2.Text = hoghogh.sayer2.ToString("N0");
            txtsayer3.Text = hoghogh.sayer3.ToString("N0");
            txtsayer4.Text = hoghogh.sayer4.ToString("N0");
            txtsayer5.Text = hoghogh.sayer5.ToString("N0");
            txtsayer6.Text = hoghogh.sayer6.ToString("N0");
            txtsayer7.Text = hoghogh.sayer7.ToString("N0");
            txtsayer8.Text = hoghogh.sayer8.ToString("N0");
            txtsayer9.Text = hoghogh.sayer9.ToString("N0");
            txtsayer10.Text = hoghogh.sayer10.ToString("N0");

            //بیمه و مالیات
            txtsumbime.Text = hoghogh.sumbime.ToString("N0");
            txtsummaliat.Text = hoghogh.summaliat.ToString("N0");
            txtbimeahmkarmand.Text = hoghogh.bimekarmand.ToString("N0");
            // This box shows kasrmaliathoghogh, not maliathoghogh, though loaddata reads both.
            txtmaliathoghogh.Text = hoghogh.kasrmaliathoghogh.ToString("N0");

            //کسور و مزایا
            txtsumkosorat.Text = hoghogh.sumkosorat.ToString("N0");
            txtsummozdmazaya.Text = hoghogh.summozdmazaya.ToString("N0");
            // The last group shows totals and the net payable amount, each read from its own
            // column.
            txtpardakhti.Text = hoghogh.khalespardakhti.ToString("N0");
            txtsumgheirbime.Text = hoghogh.sumgheirbime.ToString("N0");
            txtsumgheirmaliat.Text = hoghogh.sumgheirmaliat.ToString("N0");
        }
    }
}
