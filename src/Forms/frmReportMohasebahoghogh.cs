/*
 * Loads rows from the stored procedure mohasebehoghogh_sp into the in-memory list HoghoghLis,
 * shows a filtered part of that list in grdmohasebehoghogh, and shows in dg_sanad_hoghogh the rows
 * that show_hoghogh_sp returns for the selected row's idsanad. The Load handler must run first,
 * because it creates HoghoghLis and SelectedHoghogh before the first loadData call. Each button
 * reads the current grid row for its id or idsanad, and most write actions first require
 * run_sp.chk_permis_sanad to pass. Posting with uiButton1 calls sabt_hoghogh_sp, reloads the list
 * and writes the returned number into the row. Deleting with uiButton2 goes through the checks in
 * deletesanad and then resets idsanad in the mohasebehoghogh table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using CYVELIN.models;
using CYVELIN.tools;
using CYVELIN.myclass;
using CYVELIN.classes;

namespace CYVELIN.Forms
{
    public partial class frmReportMohasebahoghogh : Form
    {
        /// <summary>
        /// Cache of every row read by loadData; btnreport filters this list rather than querying
        /// again, and btndelete looks rows up and removes them here. It is created in the Load
        /// handler, and loadData clears and refills it in place.
        /// </summary>
        public List<mohasebehoghogh> HoghoghLis { get; set; }
        /// <summary>
        /// Row chosen for deletion by btndelete. Load and every delete attempt leave it as a new
        /// empty instance, so its id is 0 when nothing has been picked, and btndelete tests that.
        /// </summary>
        public mohasebehoghogh SelectedHoghogh { get; set; }
        public frmReportMohasebahoghogh()
        {
            InitializeComponent();
        }

        #region Method

        private void loadData()
        {
            SqlConnection myconnection_read_me_cmd = new SqlConnection(mainclass.ConString());
            SqlCommand myconnection_read_me = new SqlCommand();
            myconnection_read_me.Connection = myconnection_read_me_cmd;
            // CommandTimeout counts seconds, so 15000 allows about 4.2 hours (15000 / 3600) before
            // the call times out. The other commands in this form use the same value.
            myconnection_read_me.CommandTimeout = 15000;

            myconnection_read_me.CommandType = CommandType.StoredProcedure;
            myconnection_read_me.CommandText = "mohasebehoghogh_sp";
            try
            {
                // Clearing first means a later call, such as the one after a successful post in
                // uiButton1, replaces the list instead of adding duplicate objects.
                HoghoghLis.Clear();
                myconnection_read_me_cmd.Open();
                // The parameter only has to be present before ExecuteReader, so adding it after
                // Open works.
                myconnection_read_me.Parameters.AddWithValue("@st", 5);

                SqlDataReader dt = myconnection_read_me.ExecuteReader();
                while (dt.Read())
                {
                    mohasebehoghogh m=new mohasebehoghogh();
                    m.id = (int)dt["id"];
                    // This line assumes a new mohasebehoghogh already holds a non-null karkard
                    // object. The same idkarkard value is stored both on that object and on the
                    // row itself.
                    m.karkard.id = (int)dt["idkarkard"];
                    m.idkarkard = (int)dt["idkarkard"];
                    m.idsanad = (int)dt["idsanad"];
                    m.mozdsabet = (decimal)dt["mozdsabet"];
                    m.mozdarshadiat = (decimal)dt["mozdarshadiat"];
                    m.haghmaskan = (decimal)dt["haghmaskan"];
                    m.bonkala = (decimal)dt["bonkala"];
                    m.hagholad = (decimal)dt["hagholad"];
                    m.haghhamsar = (decimal)dt["haghhamsar"];
                    m.ezafekar = (decimal)dt["ezafekar"];
                    m.mamoriat = (decimal)dt["mamoriat"];
                    m.haghshift = (decimal)dt["haghshift"];
                    m.shabkari = (decimal)dt["shabkari"];
                    m.jomekari = (decimal)dt["jomekari"];
                    m.tatilkari = (decimal)dt["tatilkari"];
                    m.sayer1 = (decimal)dt["sayer1"];
                    m.sayer2 = (decimal)dt["sayer2"];
                    m.sayer3 = (decimal)dt["sayer3"];
                    m.sayer4 = (decimal)dt["sayer4"];
                    m.sayer5 = (decimal)dt["sayer5"];
                    m.sayer6 = (decimal)dt["sayer6"];
                    m.sayer7 = (decimal)dt["sayer7"];
                    m.sayer8 = (decimal)dt["sayer8"];
                    m.sayer9 = (decimal)dt["sayer9"];
                    m.sayer10 = (decimal)dt["sayer10"];
                    m.bahrevari = (decimal)dt["bahrevari"];
                    m.haghsarparasti = (decimal)dt["haghsarparasti"];
                    m.saranevarzeshi = (decimal)dt["saranevarzeshi"];
                    m.fogholadehoghogh = (decimal)dt["fogholadehoghogh"];
                    m.ayabzahab = (decimal)dt["ayabzahab"];
                    m.sakhtikar = (decimal)dt["sakhtikar"];
                    m.haghjazb = (decimal)dt["haghjazb"];
                    m.mozdrotbe = (decimal)dt["mozdrotbe"];
                    m.haghpost = (decimal)dt["haghpost"];
                    m.mandegaripost = (decimal)dt["mandegaripost"];
                    m.haghmodiriat = (decimal)dt["haghmodiriat"];
                    m.fogholademantaghe = (decimal)dt["fogholademantaghe"];
                    m.motalebatkhodroshakhsi = (decimal)dt["motalebatkhodroshakhsi"];
                    m.fogholadejanbazi = (decimal)dt["fogholadejanbazi"];
                    m.fogholadeisargari = (decimal)dt["fogholadeisargari"];
                    m.sumbime = (decimal)dt["sumbime"];
                    m.summaliat = (decimal)dt["summaliat"];
                    m.kasrmaliathoghogh = (decimal)dt["kasrmaliathoghogh"];
                    m.bimekarmand = (decimal)dt["bimekarmand"];
                    m.summozdmazaya = (decimal)dt["summozdmazaya"];
                    m.sumkosorat = (decimal)dt["sumkosorat"];
                    m.khalespardakhti = (decimal)dt["khalespardakhti"];
                    m.talabghabl = (decimal)dt["talabghabl"];
                    m.bedehighabl = (decimal)dt["bedehighabl"];
                    m.sumgheirbime = (decimal)dt["sumgheirbime"];
                    m.sumgheirmaliat = (decimal)dt["sumgheirmaliat"];
                    // The last two calls receive m.karkard.hokm as it stands after the first two
                    // have run. btnreport later filters on m.karkard.sal, mah and dore, and this
                    // loop never sets those fields directly.
                    includeData.includhokmkarkard(m.karkard);
                    includeData.includekarakrd(m);
                    includeData.includeshakhe(m.karkard.hokm);
                    includeData.includekarmand(m.karkard.hokm);
                    HoghoghLis.Add(m);
                }

            }
            catch (SqlException ex)
            {
                // Failures are only logged, never shown, so a failed load leaves the user with a
                // partial or empty list and no message.
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
            }
            catch (Exception x)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", x.Message, "2");
            }
            finally
            {

                // Closing the connection in finally also ends the open data reader, on both the
                // success path and the failure path.
                myconnection_read_me_cmd.Close();

            }
        }
        #endregion Method

        #region Event
        
        /// <summary>
        /// s.frm_load runs first. When the global grid_setting flag is true, the grid restores its
        /// saved component settings. The list must exist before loadData is called. The year and
        /// month boxes get defaults from DatetimeTools for the current date. The period box stays
        /// empty, so a report uses dore 0 unless the user types one. No rows are bound to the grid
        /// until btnreport is clicked.
        /// </summary>
        private void frmReportMohasebahoghogh_Load(object sender, EventArgs e)
        {
            s.frm_load(this);
            if (globalvarable.grid_setting == true)
            {
                grdmohasebehoghogh.LoadComponentSettings();
            }
            HoghoghLis = new List<mohasebehoghogh>();
            SelectedHoghogh = new mohasebehoghogh();
            loadData();

            txtsal.Text = DatetimeTools.currentyear(DateTime.Now).ToString();
            txtmah.Text = DatetimeTools.currentmonth(DateTime.Now).ToString();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            if (run_sp.chk_permis_sanad() == false)
            {
                System.Windows.Forms.MessageBox.Show(" این دوره غیر فعال است وامکان تغییر  در اطلاعات این دوره وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            // Any positive idsanad means a record was already posted for this row, and that blocks
            // deletion here. uiButton2 must be used first, because it resets idsanad to 0.
            int idsanad = Convert.ToInt32(grdmohasebehoghogh.GetRow().Cells["idsanad"].Value.ToString());
            if (idsanad > 0)
            {
                MessageBox.Show("برای این محاسبات سند حسابداری ثبت شده است و امکان حذف آن وجود ندارد");
                return;
            }
            int id = 0;
            // TryParse leaves id at 0 for empty or non-numeric text. In that case the lookup is
            // skipped and SelectedHoghogh keeps the empty instance, so the check below shows the
            // "please select" message.
            int.TryParse(grdmohasebehoghogh.GetRow().Cells["id"].Value.ToString(), out id);
            if (id != 0)
            {
                SelectedHoghogh = HoghoghLis.Where(h => h.id == id).FirstOrDefault();
            }
            if (SelectedHoghogh.id == 0)
            {
                MessageBox.Show("جهت حذف لطفا یک حقوق را انتخاب نمایید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DialogResult dr = MessageBox.Show("آیا از حذف حقوق مورد نظر اطمینان دارید ؟", "نرم افزار صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (dr == DialogResult.Yes)
            {
                SqlConnection myconnection_read_me_cmd = new SqlConnection(mainclass.ConString());
                SqlCommand myconnection_read_me = new SqlCommand();
                myconnection_read_me.Connection = myconnection_read_me_cmd;
                myconnection_read_me.CommandType = CommandType.StoredProcedure;
                myconnection_read_me.CommandText = "mohasebehoghogh_sp";
                myconnection_read_me.CommandTimeout = 15000;
                try
                {
                    
                    myconnection_read_me_cmd.Open();
                    myconnection_read_me.Parameters.AddWithValue("@st", 3);
                    myconnection_read_me.Parameters.AddWithValue("@id", SelectedHoghogh.id);
                    // This runs only after a Yes answer. A throw here jumps to the catch, so the
                    // list and the grid are left untouched.
                    myconnection_read_me.ExecuteNonQuery();
                    MessageBox.Show("حقوق مورد نظر با موفقیت حذف گردید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The row is removed from the cache and from the grid by hand instead of
                    // reloading, which keeps the two in step with the database without another
                    // query.
                    HoghoghLis.Remove(SelectedHoghogh);
                    grdmohasebehoghogh.CurrentRow.Delete();

                }
                catch (SqlException ex)
                {
                    run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
                }
                catch (Exception x)
                {
                    run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", x.Message, "2");
                }
                finally
                {
                    myconnection_read_me_cmd.Close();
                    // This reset runs in finally, so the next click always starts with an empty
                    // selection whatever happened above.
                    SelectedHoghogh = new mohasebehoghogh();
                }
            }

            
        }

        /// <summary>
        /// Filters the cached list; no query runs. It returns only when all three boxes are empty.
        /// Any box that is empty or not numeric counts as 0. Example: txtsal "5", txtmah empty and
        /// txtdore "2" give sal 5, mah 0, dore 2, so only rows whose karkard has those three values
        /// match.
        /// </summary>
        private void btnreport_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtdore.Text) && string.IsNullOrEmpty(txtsal.Text) && string.IsNullOrEmpty(txtmah.Text)) return;
            int sal = 0;
            int mah = 0;
            int dore = 0;
            int.TryParse(txtsal.Text, out sal);
            int.TryParse(txtmah.Text, out mah);
            int.TryParse(txtdore.Text, out dore);

            List<mohasebehoghogh> hlis = HoghoghLis.Where(a => a.karkard.dore == dore && a.karkard.mah == mah && a.karkard.sal == sal).ToList();
            // When nothing matches, the grid keeps whatever it showed before instead of being
            // emptied.
            if (hlis.Count == 0)
            {
                MessageBox.Show("حقوقی با مشخصات وارد شده یافت نشد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // A new list is bound on every click, so rows added to the database since the last
            // loadData do not appear until the cache is reloaded.
            grdmohasebehoghogh.DataSource = HoghoghLis.Where(a => a.karkard.dore == dore && a.karkard.mah == mah && a.karkard.sal == sal).ToList();
        }

        private void btnprint_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtdore.Text) && string.IsNullOrEmpty(txtsal.Text) && string.IsNullOrEmpty(txtmah.Text)) return;
            int sal = 0;
            int mah = 0;
            int dore = 0;
            int.TryParse(txtsal.Text, out sal);
            int.TryParse(txtmah.Text, out mah);
            int.TryParse(txtdore.Text, out dore);

            SqlConnection myconnection_read_me_cmd = new SqlConnection(mainclass.ConString());

            SqlCommand myconnection_read_me = new SqlCommand();
            myconnection_read_me.Connection = myconnection_read_me_cmd;
            myconnection_read_me.CommandType = CommandType.StoredProcedure;
            myconnection_read_me.CommandTimeout = 15000;
            myconnection_read_me.CommandText = "mohasebehoghogh_sp";
            try
            {
                myconnection_read_me_cmd.Open();
                myconnection_read_me.Parameters.AddWithValue("@st", 10);
                myconnection_read_me.Parameters.AddWithValue("@sal", sal);
                myconnection_read_me.Parameters.AddWithValue("@mah", mah);
                myconnection_read_me.Parameters.AddWithValue("@dore", dore);
                SqlDataAdapter myda = new SqlDataAdapter(myconnection_read_me);
                DataSet ds = new DataSet();
                myda.Fill(ds);

                print_stimal<mohasebehoghogh> prnt = new print_stimal<mohasebehoghogh>();
                string mypath = main.get_Path();
                mypath = mypath + "//stireports//fishgroup.mrt";
                prnt.print(mypath, null, ds, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                myconnection_read_me_cmd.Close();
            }
            
        }

        /// <summary>
        /// Only a right click acts. It opens frmgridxsetting for this grid through
        /// s.showf_showdialog.
        /// </summary>
        private void grdmohasebehoghogh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fgs = new frmgridxsetting(grdmohasebehoghogh);
                s.showf_showdialog(fgs);
            }
        }

        /// <summary>
        /// All three Enter handlers pass the focused box to s.enter, so they behave the same way.
        /// </summary>
        private void txtsal_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void txtmah_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void txtdore_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        /// <summary>
        /// All three Leave handlers pass the box to s.leave, which pairs with the Enter handlers
        /// above.
        /// </summary>
        private void txtsal_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void txtmah_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void txtdore_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        /// <summary>
        /// Posts the selected row through sabt_hoghogh_sp. Before that it checks, in order: a row
        /// is selected, the period check passes, idsanad is 0, the date in tb_dat is valid, the
        /// date is inside the allowed range and not in the future, and both cod_taf_auto lookups
        /// are non-zero. It stops with a message at the first failing check.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            #region شرايط كليه

            if (grdmohasebehoghogh.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا محاسبات مورد نظر را انتخاب کنید");
                return;
            }

            if (run_sp.chk_permis_sanad() == false)
            {
                System.Windows.Forms.MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            #endregion شرايط كليه

            // Any non-zero idsanad, including a negative one, means the row already has a record
            // and is not posted again.
            int idsanad = Convert.ToInt32(grdmohasebehoghogh.GetRow().Cells["idsanad"].Value.ToString());
            if (idsanad != 0)
            {
                MessageBox.Show("برای این فیش قبلا سند ثبت شده است");
                return;
            }

            #region Date check

            //تاريخ نادرست
            if (!main.isdatep(tb_dat.Text))
            {
                MessageBox.Show("تاریخ معتیر نیست");
                tb_dat.Focus();
                return;
            }

            //چك بودن تاريخ در محدوده دوره 
            if (!main.Is_DateLimitOK(tb_dat.Text))
            {
                System.Windows.Forms.MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_dat.Focus();
                return;

            }

            //جلوگيري از  تاريخ آينده
            if (!main.Is_DateOkForFuture(tb_dat.Text))
            {
                System.Windows.Forms.MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_dat.Focus();
                return;
            }

            #endregion Date check

            #region تفضيلي های حقوق و دستمزد

            // Each lookup must return non-zero; the first one that returns 0 stops the post.
            if (run_sp.cod_taf_auto(45,0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ثبت ردیف بیمه مشخص نشده است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            if (run_sp.cod_taf_auto(30,0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ثبت ردیف 23 درصد بیمه مشخص نشده است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            #endregion تفضيلي های حقوق و دستمزد

            // The date checks above run on the text as typed, and only the converted value from
            // ToSmalMiladiDate is sent to the procedure.
            string dat = mainclass.ToSmalMiladiDate(tb_dat.Text);
            int output = 0;
            int idtot = 0;
            // The id comes from the current grid row, not from SelectedHoghogh, which only
            // btndelete sets.
            int idtmp = Convert.ToInt32(grdmohasebehoghogh.GetRow().Cells["id"].Value.ToString());

            #region run Sp
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand com = new SqlCommand();
            com.CommandTimeout = 15000;
            com.CommandType = CommandType.StoredProcedure;
            com.Connection = cn;
            com.CommandText = "sabt_hoghogh_sp";
            try
            {
                cn.Open();

                com.Parameters.AddWithValue("@idmohasabat", idtmp);
                com.Parameters.AddWithValue("@dat", dat);
                // Both output parameters are read back with an (int) cast, so the procedure must
                // assign them. A null value throws inside this try and is shown by the catch.
                SqlParameter par1 = com.Parameters.Add("@err", SqlDbType.Int);
                par1.Direction = ParameterDirection.Output;
                SqlParameter par2 = com.Parameters.Add("@idtot", SqlDbType.Int);
                par2.Direction = ParameterDirection.Output;

                com.ExecuteNonQuery();

                output = (int)com.Parameters["@err"].Value;
                idtot = (int)com.Parameters["@idtot"].Value;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                // Returning here skips the success block, while finally still closes the
                // connection.
                return;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;

            }
            finally
            {
                cn.Close();
            }

            #endregion run Sp
            // Only @err = 0 counts as success, and any other value leaves the form unchanged with
            // no message. loadData replaces the cached objects, but the grid stays bound to the
            // list given by btnreport. That is why the returned number is written into the current
            // row's idsanad cell by hand and the grid is redrawn after refresh_sanad.
            if (output == 0)
            {
                MessageBox.Show("ثبت - شماره ثبت" + idtot.ToString());
                loadData();
                refresh_sanad();
                grdmohasebehoghogh.GetRow().Cells["idsanad"].Text = idtot.ToString();
                grdmohasebehoghogh.Refresh();
            }
        }

        /// <summary>
        /// main.machdate rewrites the typed text. The result is kept only when main.isdatep accepts
        /// it; otherwise the original text stays, so uiButton1 reports it as invalid.
        /// </summary>
        private void tb_dat_Leave(object sender, EventArgs e)
        {
            string st1 = tb_dat.Text;
            st1 = main.machdate(st1);
            if (main.isdatep(st1))
            {
                tb_dat.Text = st1;
            }
        }

        private void grdmohasebehoghogh_SelectionChanged(object sender, EventArgs e)
        {
            // Every selection change sends one query to the database through refresh_sanad.
            refresh_sanad();
        }

        private void refresh_sanad()
        {
            if (grdmohasebehoghogh.Row < 0)
                {dg_sanad_hoghogh.DataSource = null; return;}
            int idsanad = 0;
            try
            {
                idsanad = Convert.ToInt32(grdmohasebehoghogh.GetRow().Cells["idsanad"].Value.ToString());
            }
            catch (Exception ex)
            {
                return;
            }


            SqlConnection myconnection_read_me_cmd = new SqlConnection(mainclass.ConString());
            SqlCommand myconnection_read_me = new SqlCommand();
            myconnection_read_me.Connection = myconnection_read_me_cmd;
            myconnection_read_me.CommandTimeout = 15000;
            myconnection_read_me.CommandType = CommandType.StoredProcedure;
            myconnection_read_me.CommandText = "show_hoghogh_sp";
            DataSet ds = new DataSet();
            try
            {
                myconnection_read_me.Parameters.AddWithValue("@st", 1);
                myconnection_read_me.Parameters.AddWithValue("@idsanad", idsanad);
                myconnection_read_me_cmd.Open();
                SqlDataAdapter myda = new SqlDataAdapter(myconnection_read_me);
               
                myda.Fill(ds);
                dg_sanad_hoghogh.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                
                MessageBox.Show(ex.Message);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
            finally
            {

                myconnection_read_me_cmd.Close();
            }
        }

        #endregion Event
       
        


        //حذف  سند حسابداری
        #region حذف سند
        private void deletesanad(int idsanad)
        {
            // Deletes record idsanad after a series of checks, and returns nothing, so the caller
            // learns the outcome only through messages and database state. fld, the id as text, is
            // sent as @numfact. The first delsanad_sp call (@st = 1) returns several tables whose
            // count columns drive the checks below. The second call (@st = 2) performs the delete
            // and reports its result through @outvar.
            int outvar = 0;
            string fld = idsanad.ToString();
            //حذف سند افتتاحیه
            if (fld.Trim() == "1")
            {
                // Only id 1 is looked up this way: the efte column for idsanad=1 is read from
                // sanad(). A value of 1 blocks the delete, and any other value lets it continue.
                string efte1 = mainclass.DLookup("efte", "sanad()", "idsanad=1").Trim();
                int efte = Convert.ToInt32(efte1);
                if (efte == 1)
                {
                    MessageBox.Show("امکان حذف سند افتتاحیه وجود ندارد");
                    return;
                }
            }
            // A true result from main.deletesanad stops here with a message.
            bool fkh = main.deletesanad(fld,this.Name.ToString());
            if (fkh == true)
            {
                MessageBox.Show("این سند قبلا حذف شده است");
                return;
            }
            
            SqlConnection myconnection_read_me_cmd = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
             
            DateTime del_date;
            del_date = System.DateTime.Now;
            try
            {
                myconnection_read_me_cmd.Open();
                SqlCommand myconnection_read_me = myconnection_read_me_cmd.CreateCommand();
                myconnection_read_me.CommandText = "delsanad_sp";
                myconnection_read_me.CommandTimeout = 15000;
                myconnection_read_me.CommandType = CommandType.StoredProcedure;
                myconnection_read_me.Parameters.AddWithValue("@st", 1);
                myconnection_read_me.Parameters.AddWithValue("@idsanad", idsanad);
                myconnection_read_me.Parameters.AddWithValue("@numfact", fld);
                myconnection_read_me.Parameters.AddWithValue("@del_date", del_date);
                // In this checking call, @outvar is a plain input set to 0; it becomes an output
                // parameter only in the second call.
                myconnection_read_me.Parameters.AddWithValue("@outvar", 0);
                SqlDataAdapter da = new SqlDataAdapter(myconnection_read_me);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "delsanad_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,deletesanad()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                myconnection_read_me_cmd.Close();
            }
            //شماره ثبت اشتباه در وارد نمودن شماره چك
            if (ds.Tables[0].Rows.Count > 0)
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                {
                    // A zero in column c of table 0 stops the delete with a message that includes
                    // the number.
                    MessageBox.Show("ثبتي با اين شماره وجود ندارد شماره ثبت " + idsanad, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;

                }
            // قبلا حذف شده
            if (ds.Tables[9].Rows.Count > 0)
                if (Convert.ToInt32(ds.Tables[9].Rows[0]["c"]) != 0)
                {
                    // A non-zero c in table 9 stops the delete. Both of these checks are skipped
                    // when their table has no rows.
                    MessageBox.Show("این ثبت قبلا حذف شده است شماره ثبت " + idsanad, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

            if(main.chktaid(Convert.ToInt64(idsanad)))
                {
                    // main.chktaid returning true blocks the delete for this number.
                    MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد شماره ثبت" +idsanad  , "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


            #region بازگردانی چک
            // Table 10's stut is read only when table 1's ci is non-zero. Any stut other than 33
            // then blocks the delete.
            if (Convert.ToInt32(ds.Tables[1].Rows[0]["ci"]) != 0)
            {
                if (Convert.ToInt32(ds.Tables[10].Rows[0]["stut"]) != 33)
                {
                    MessageBox.Show("تعدادي از چك هاي مربوط به اين ثبت پاس شده است و امكان حذف اين ثبت وجود ندارد شماره ثبت" + idsanad, "نرم افزار حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            //فکس
            if (Convert.ToInt32(ds.Tables[4].Rows[0]["c_idfax"]) != 0)
            {
                // Tables 4, 5, 6 and 7 each give one count: c_idfax, c_idk, c_edit and c_ag. Any
                // non-zero count stops the delete with its own message.
                MessageBox.Show("تعدادي از چك هاي مربوط به اين ثبت فکس شده است و امكان حذف اين ثبت وجود ندارد شماره ثبت" + idsanad, "نرم افزار حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }
            //کارپرداز
            if (Convert.ToInt32(ds.Tables[5].Rows[0]["c_idk"]) != 0)
            {
                MessageBox.Show("تعدادي از چك هاي مربوط به اين ثبت نزد کارپرداز است و امكان حذف اين ثبت وجود ندارد شماره ثبت" + idsanad, "نرم افزار حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }
            //ثبت در حال تغییر
            if (Convert.ToInt32(ds.Tables[6].Rows[0]["c_edit"]) != 0)
            {
                MessageBox.Show("این ثبت در حال تغییر است و امكان حذف آن وجود ندارد شماره ثبت " + idsanad, "نرم افزار حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }
            #endregion بازگردانی چک
            if (Convert.ToInt32(ds.Tables[7].Rows[0]["c_ag"]) != 0)
            {
                    MessageBox.Show("این ثبت مربوط به اقساط بندی یک فروش اقساطی است وامکان حذف آن وجود ندارد شماره ثبت " + idsanad, "نرم افزار حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
            }
            string fld1 = idsanad.ToString();
            // The three run_sp checks that follow must each return true; the first false stops the
            // delete with a message.
            if (!run_sp.chk_agtmp(fld1))
            {
                MessageBox.Show("از اطلاعات این ثبت در سیستم فروش اقساطی استفاده شده است و امکان حذف اين ثبت وجود ندارد شماره ثبت" + idsanad, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (!run_sp.chk_nagative_numb(Convert.ToInt32(idsanad)))
            {
                MessageBox.Show("حذف ثبت امکان پذیر نیست زیرا در صورت حذف این ثبت موجودی برخی از کالاها منفی می شود شماره ثبت" + idsanad, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (!run_sp.chk_stut_tafseal(idsanad.ToString()))
            {
                System.Windows.Forms.MessageBox.Show("حذف ثبت موقت امکان پذیر نیست زیرا یکی از حسابهای اشخاص موجود در این ثبت موقت باز است یا در حال تغییر یا حذف شده است شماره ثبت " + idsanad, "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            try
            {
                // The connection closed in the first finally is opened again here. A SqlConnection
                // can be reopened after Close.
                myconnection_read_me_cmd.Open();
                SqlCommand myconnection_read_me = myconnection_read_me_cmd.CreateCommand();
                myconnection_read_me.CommandText = "delsanad_sp";
                myconnection_read_me.CommandTimeout = 15000;
                myconnection_read_me.CommandType = CommandType.StoredProcedure;
                myconnection_read_me.Parameters.AddWithValue("@st", 2);
                myconnection_read_me.Parameters.AddWithValue("@idsanad", Convert.ToInt64(idsanad));
                myconnection_read_me.Parameters.AddWithValue("@numfact", fld);
                myconnection_read_me.Parameters.AddWithValue("@del_date", del_date);
                SqlParameter param = myconnection_read_me.Parameters.Add("@outvar", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                myconnection_read_me.ExecuteNonQuery();
                // The procedure's result code: 1 or 2 leads to one message, another non-zero value
                // to a failure message, and 0 to the cleanup below.
                outvar = Convert.ToInt32(myconnection_read_me.Parameters["@outvar"].Value);
                myconnection_read_me.Dispose();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "delsanad_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,deletesanad()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                myconnection_read_me_cmd.Close();
            }

            // The single | evaluates both comparisons, and on bool values it gives the same result
            // as ||.
            if (outvar == 1 | outvar == 2)
            {
                MessageBox.Show("بخش ثبت اسناى بانكي به گونه ای طراحی شده است که شما می توانید با ثبت اسناد جدید وضعیت چکها را به حالت قبلی بازگردانید به همین دلیل حذف اسناد چکها امکان پذیر نیست شماره ثبت " + idsanad, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            else if (outvar != 0)
            {
                MessageBox.Show("عمليات حذف ناموفق مانده شماره ثبت " + idsanad, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            
            }
            else
            {
                // idsanad is an int, so the quoted value is always its decimal digits; for
                // example, 42 gives numfact='42'. The rows in hazday and agtmp for that number are
                // removed only when @outvar was 0.
                mainclass.runsql("delete from dbo.hazday where numfact='" + idsanad + "'");
                mainclass.runsql("delete from dbo.agtmp where numfact='" + idsanad + "'");
                MessageBox.Show("حذف شد");
            }
          }
        #endregion
        /// <summary>
        /// Deletes the record posted for the current row. This requires a selected row, the period
        /// check and mainclass.cup(30). deletesanad runs first. Then, when no naghd row has numfact
        /// equal to this idsanad, the payroll rows are unlinked by setting their idsanad back to 0.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            #region شرايط كليه
            if (grdmohasebehoghogh.Row < 0) return;
            
            if (run_sp.chk_permis_sanad() == false)
            {
                System.Windows.Forms.MessageBox.Show(" این دوره غیر فعال است وامکان تغییر  در اطلاعات این دوره وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;

            }
            if (!mainclass.cup(30))

            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;

            }
            #endregion شرايط كليه

            // If this cell already holds 0, deletesanad is still called, with 0.
            int idsanad = Convert.ToInt32(grdmohasebehoghogh.GetRow().Cells["idsanad"].Value.ToString());
            this.deletesanad(idsanad);
            
            //برای حالتی که فیش مربوط به پرداخت حقوق ثبت نشده باشد
            int cc = mainclass.Dcount("id", "naghd", "numfact=" + idsanad);
            // The count runs whatever deletesanad decided, so the unlink depends only on whether
            // naghd rows exist for this number.
            if (cc == 0)
            {
                // The update touches every mohasebehoghogh row with this idsanad, but only the
                // current grid row's cell is reset below. Other affected rows show the old number
                // until the cache is reloaded and rebound.
                string fld1 = "update mohasebehoghogh set idsanad=0 where idsanad=" + idsanad + "";
                mainclass.runsql(fld1);
                grdmohasebehoghogh.GetRow().Cells["idsanad"].Text = "0";
                dg_sanad_hoghogh.DataSource = null;
                
            }
            
        }
        
    }
}
