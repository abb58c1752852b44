/*
 * Runs the salary calculation form: choosing a karkard, showing its deductions and karmozdi rows,
 * saving one salary or a batch, reloading saved salaries and deleting them. Selecting a karkard
 * fills the shared hoghogh field and loads its hokm and karmand. Saving first updates each
 * kosoratinfo row through kosoratinfo_sp, then runs mohasebehoghogh_sp with @st 6. The saved
 * record is read back by id into hoghoghlist, which feeds grdmohasebehoghogh. The batch path sets
 * hoghogh for each selected karkard in turn and calls mohasebegrouhi, so that method must only run
 * after hoghogh.karkard is filled.
 */
using CYVELIN.models;
using CYVELIN.tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN.Forms
{
    public partial class frmmohasebehoghogh : Form
    {
        /// <summary>
        /// Shows the deduction rows of the current karkard's karmand for the karkard's own mah, sal
        /// and dore.
        /// </summary>
        void setkosoratinfolist()
        {
            // Clears the binding first so the grid is rebuilt from the new list below, not left
            // showing the previous karkard.
            grdkosorat.DataSource = null;
            // Loads the kosorat chain only when the list is empty, so a karmand whose deductions
            // were already loaded (as btnmohasebe_Click does) is not loaded a second time.
            if (hoghogh.karkard.hokm.karmand.kosoratList.Count == 0)
                includeData.includekosorat(hoghogh.karkard.hokm.karmand).SelectMany(e => includeData.includekosoratinfo(e)).ToList().ForEach(k => includeData.includkosorat(k));
            // Only rows whose mah, sal and dore all equal the karkard's are shown; rows of other
            // periods stay in kosoratinfoList but are hidden.
            grdkosorat.DataSource =
                hoghogh.karkard.hokm.karmand.kosoratList.SelectMany(k => k.kosoratinfoList).Where(a => a.mah == hoghogh.karkard.mah && a.sal == hoghogh.karkard.sal && a.dore == hoghogh.karkard.dore).ToList();
        }

        /// <summary>
        /// Opens the karkard picker and, on OK, makes the picked karkard the one being calculated.
        /// </summary>
        private void txtkarkard_ButtonClick(object sender, EventArgs e)
        {
            karkardpicker karkardpic = new karkardpicker();
            DialogResult dr = karkardpic.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                hoghogh.karkard = karkardpic.SelectedKarkard;
                // Order matters: the hokm is loaded first because the shakhe and karmand loads
                // both take hoghogh.karkard.hokm.
                includeData.includhokmkarkard(hoghogh.karkard);
                includeData.includeshakhe(hoghogh.karkard.hokm);
                includeData.includekarmand(hoghogh.karkard.hokm);
                txtkarkard.Text = hoghogh.karkard.ToString();
                // idkarkard is what btnsabt_Click checks, so setting it here is what allows a
                // save.
                hoghogh.idkarkard = karkardpic.SelectedKarkard.id;
                setbindings();
                setkosoratinfolist();
                // Only karkards whose hokm type id is 4 also get the karmozdi grid.
                if (hoghogh.karkard.hokm.Typehokm.id == 4)
                {
                    setkarmozdiinfo();
                }
            }
        }

        /// <summary>
        /// Loads the karmozdi rows of the current karkard, binds a copied list of them and switches
        /// tabmohasebat to its second tab so they are in view.
        /// </summary>
        void setkarmozdiinfo()
        {
            includeData.includeKamozdiinfo(hoghogh.karkard);
            this.grdkarmozdi.DataSource = hoghogh.karkard.karmozdiinfolist.ToList();
            tabmohasebat.SelectedIndex = 1;
        }

        /// <summary>
        /// Copies the ten sayer titles of the current hokm into the ten sayer labels;
        /// includetitleSayer must run first so TitleSayer is loaded.
        /// </summary>
        void setsayertitles()
        {
            includeData.includetitleSayer(hoghogh.karkard.hokm);
            this.lblsayer1.Text = hoghogh.karkard.hokm.TitleSayer.title1;
            this.lblsayer2.Text = hoghogh.karkard.hokm.TitleSayer.title2;
            this.lblsayer3.Text = hoghogh.karkard.hokm.TitleSayer.title3;
            this.lblsayer4.Text = hoghogh.karkard.hokm.TitleSayer.title4;
            this.lblsayer5.Text = hoghogh.karkard.hokm.TitleSayer.title5;
            this.lblsayer6.Text = hoghogh.karkard.hokm.TitleSayer.title6;
            this.lblsayer7.Text = hoghogh.karkard.hokm.TitleSayer.title7;
            this.lblsayer8.Text = hoghogh.karkard.hokm.TitleSayer.title8;
            this.lblsayer9.Text = hoghogh.karkard.hokm.TitleSayer.title9;
            this.lblsayer10.Text = hoghogh.karkard.hokm.TitleSayer.title10;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the salary of the karkard picked in txtkarkard, then shows the saved record in
        /// grdmohasebehoghogh and resets the form for the next one.
        /// </summary>
        private void btnsabt_Click(object sender, EventArgs e)
        {

            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand sqlcom = new SqlCommand();
            sqlcom.Connection = con;
            sqlcom.CommandType = CommandType.StoredProcedure;
            sqlcom.CommandTimeout = 15000;
            sqlcom.CommandText = "mohasebehoghogh_sp";

            // No karkard picked yet: warn and stop; the connection built above is never opened.
            if (hoghogh.idkarkard == 0)
            {
                MessageBox.Show("لطفاابتدا یک کارکرد انتخاب کنید", "نرم افزار صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // Loads the salary settings; an id of 0 means none are stored, so the form gets an
            // empty settings object bound for the user to fill in before saving again.
            includeData.includehoghoghsettings(hoghogh);
            if (hoghogh.hoghoghsettings.id == 0)
            {
                MessageBox.Show("لطفاابتدا تنظیمات مربوط به محاسبه حقوق را مشخص نمایید کنید", "نرم افزار صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                hoghogh.hoghoghsettings = new hoghoghsettings();
                setHoghoghSettingBindings();
                return;
            }
            try
            {
                //calc Sal & Mah & dore
                int sal = 0;
                // tatarikh is read as yyyy/mm/dd-like text: the first four characters give sal and
                // characters six and seven give mah. If either is not a number it stays 0; text
                // shorter than seven characters makes Substring throw, which the catch below logs.
                int.TryParse(hoghogh.karkard.tatarikh.Substring(0, 4), out sal);

                int mah = 0;
                int.TryParse(hoghogh.karkard.tatarikh.Substring(5, 2), out mah);

                int dore = 0;
                // dore comes from txtdore and stays 0 if the text is not a whole number.
                int.TryParse(txtdore.Text, out dore);


                // One open connection serves both the deduction updates and the salary call;
                // finally closes it on every path.
                con.Open();

                #region saving kosurat

                SqlCommand kosoratCom = new SqlCommand();
                kosoratCom.Connection = con;
                kosoratCom.CommandType = CommandType.StoredProcedure;
                kosoratCom.CommandTimeout = 15000;
                kosoratCom.CommandText = "kosoratinfo_sp";


                // Takes every kosoratinfo of every kosorat of the karmand, across all periods, not
                // only the rows shown in grdkosorat.
                List<kosoratinfo> kosoratinfolist = hoghogh.karkard.hokm.karmand.kosoratList.SelectMany(k => k.kosoratinfoList).ToList();
                // hard code to set all info to selected 
                foreach (kosoratinfo item in kosoratinfolist)
                {
                    // Each row is sent with @st 4 and @pay 1, whatever its own pay value is.
                    kosoratCom.Parameters.AddWithValue("@st", 4);
                    kosoratCom.Parameters.AddWithValue("@pay", 1);
                    kosoratCom.Parameters.AddWithValue("@id", item.id);
                    kosoratCom.Parameters.AddWithValue("@idkarkard", hoghogh.idkarkard);
                    kosoratCom.ExecuteNonQuery();
                    // The parameters are cleared after each call so the next row can add the same
                    // four names again on this reused command.
                    kosoratCom.Parameters.Clear();
                }

                #endregion
                // @st 6 with an output @outid; the days of the month are worked out from the
                // parsed sal and mah and sent along with them.
                sqlcom.Parameters.AddWithValue("@st", 6);
                SqlParameter outid = new SqlParameter();
                outid.Direction = ParameterDirection.Output;
                outid.ParameterName = "@outid";
                outid.Value = 0;
                sqlcom.Parameters.Add(outid);
                sqlcom.Parameters.AddWithValue("@idkarkard", hoghogh.idkarkard);
                sqlcom.Parameters.AddWithValue("@daysinmonth", DatetimeTools.monthdays(sal, mah));
                sqlcom.Parameters.AddWithValue("@sal", sal);
                sqlcom.Parameters.AddWithValue("@mah", mah);
                sqlcom.Parameters.AddWithValue("@dore", dore);
                sqlcom.ExecuteNonQuery();

                MessageBox.Show("حقوق مورد نظر ثبت گردید", "نرم افزار صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                int id = 0;
                // The new salary id is read from @outid; if it comes back empty, TryParse leaves 0
                // and getSavedHoghoghData falls back to hoghogh.id.
                int.TryParse(sqlcom.Parameters["@outid"].Value.ToString(), out id);
                getSavedHoghoghData(id);
                grdmohasebehoghogh.DataSource = hoghoghlist.ToList();

                // Starts a blank hoghogh and re-enables txtkarkard so another karkard can be
                // picked; the deduction grid is cleared to match.
                hoghogh = new mohasebehoghogh();
                txtkarkard.Enabled = true;
                setbindings();
                this.txtkarkard.Clear();
                this.grdkosorat.DataSource = null;
            }
            catch (SqlException exs)
            {
                // Failures are only logged with the form name; the user gets no message, and the
                // form keeps the current hoghogh.
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", exs.Message, "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
            }
            finally
            {
                con.Close();
            }
        }

        void getSavedHoghoghData(int idhoghogh)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand sqlcom = new SqlCommand();
            sqlcom.Connection = con;
            sqlcom.CommandTimeout = 15000;
            sqlcom.CommandType = CommandType.StoredProcedure;
            sqlcom.CommandText = "mohasebehoghogh_sp";

            try
            {
                con.Open();
                sqlcom.Parameters.AddWithValue("@st", 7);
                if (idhoghogh == 0)
                    idhoghogh = hoghogh.id;
                sqlcom.Parameters.AddWithValue("@id", idhoghogh);

                SqlDataReader hoghoghreader = sqlcom.ExecuteReader();
                while (hoghoghreader.Read())
                {
                    // Each row builds a new object; every amount column is cast straight to
                    // decimal, so a NULL in any of them throws and ends up in the general catch.
                    hoghogh = new mohasebehoghogh();
                    hoghogh.id = (int)hoghoghreader["id"];
                    hoghogh.karkard.id = (int)hoghoghreader["idkarkard"];
                    hoghogh.idkarkard = (int)hoghoghreader["idkarkard"];
                    hoghogh.mozdsabet = (decimal)hoghoghreader["mozdsabet"];
                    hoghogh.mozdarshadiat = (decimal)hoghoghreader["mozdarshadiat"];
                    hoghogh.haghmaskan = (decimal)hoghoghreader["haghmaskan"];
                    hoghogh.bonkala = (decimal)hoghoghreader["bonkala"];
                    hoghogh.hagholad = (decimal)hoghoghreader["hagholad"];
                    hoghogh.haghhamsar = (decimal)hoghoghreader["haghhamsar"];
                    hoghogh.ezafekar = (decimal)hoghoghreader["ezafekar"];
                    hoghogh.mamoriat = (decimal)hoghoghreader["mamoriat"];
                    hoghogh.haghshift = (decimal)hoghoghreader["haghshift"];
                    hoghogh.shabkari = (decimal)hoghoghreader["shabkari"];
                    hoghogh.jomekari = (decimal)hoghoghreader["jomekari"];
                    hoghogh.tatilkari = (decimal)hoghoghreader["tatilkari"];
                    hoghogh.sayer1 = (decimal)hoghoghreader["sayer1"];
                    hoghogh.sayer2 = (decimal)hoghoghreader["sayer2"];
                    hoghogh.sayer3 = (decimal)hoghoghreader["sayer3"];
                    hoghogh.sayer4 = (decimal)hoghoghreader["sayer4"];
                    hoghogh.sayer5 = (decimal)hoghoghreader["sayer5"];
                    hoghogh.sayer6 = (decimal)hoghoghreader["sayer6"];
                    hoghogh.sayer7 = (decimal)hoghoghreader["sayer7"];
                    hoghogh.sayer8 = (decimal)hoghoghreader["sayer8"];
                    hoghogh.sayer9 = (decimal)hoghoghreader["sayer9"];
                    hoghogh.sayer10 = (decimal)hoghoghreader["sayer10"];
                    hoghogh.bahrevari = (decimal)hoghoghreader["bahrevari"];
                    hoghogh.haghsarparasti = (decimal)hoghoghreader["haghsarparasti"];
                    hoghogh.saranevarzeshi = (decimal)hoghoghreader["saranevarzeshi"];
                    hoghogh.fogholadehoghogh = (decimal)hoghoghreader["fogholadehoghogh"];
                    hoghogh.ayabzahab = (decimal)hoghoghreader["ayabzahab"];
                    hoghogh.sakhtikar = (decimal)hoghoghreader["sakhtikar"];
                    hoghogh.haghjazb = (decimal)hoghoghreader["haghjazb"];
                    hoghogh.mozdrotbe = (decimal)hoghoghreader["mozdrotbe"];
                    hoghogh.haghpost = (decimal)hoghoghreader["haghpost"];
                    hoghogh.mandegaripost = (decimal)hoghoghreader["mandegaripost"];
                    hoghogh.fogholademantaghe = (decimal)hoghoghreader["fogholademantaghe"];
                    hoghogh.motalebatkhodroshakhsi = (decimal)hoghoghreader["motalebatkhodroshakhsi"];
                    hoghogh.fogholadejanbazi = (decimal)hoghoghreader["fogholadejanbazi"];
                    hoghogh.fogholadeisargari = (decimal)hoghoghreader["fogholadeisargari"];
                    hoghogh.sumbime = (decimal)hoghoghreader["sumbime"];
                    hoghogh.summaliat = (decimal)hoghoghreader["summaliat"];
                    hoghogh.kasrmaliathoghogh = (decimal)hoghoghreader["kasrmaliathoghogh"];
                    hoghogh.bimekarmand = (decimal)hoghoghreader["bimekarmand"];
                    hoghogh.summozdmazaya = (decimal)hoghoghreader["summozdmazaya"];
                    hoghogh.sumkosorat = (decimal)hoghoghreader["sumkosorat"];
                    hoghogh.khalespardakhti = (decimal)hoghoghreader["khalespardakhti"];
                    hoghogh.talabghabl = (decimal)hoghoghreader["talabghabl"];
                    hoghogh.bedehighabl = (decimal)hoghoghreader["bedehighabl"];
                    hoghogh.maliathoghogh = (decimal)hoghoghreader["maliathoghogh"];
                    hoghogh.sumgheirmaliat = (decimal)hoghoghreader["sumgheirmaliat"];
                    hoghogh.sumgheirbime = (decimal)hoghoghreader["sumgheirbime"];

                    // hoghogh.karkard.id was set from the row above, so these loads fill the
                    // karkard and then its hokm, shakhe and karmand from that id.
                    includeData.includhokmkarkard(hoghogh.karkard);
                    includeData.includekarakrd(hoghogh);
                    includeData.includeshakhe(hoghogh.karkard.hokm);
                    includeData.includekarmand(hoghogh.karkard.hokm);
                    // When hoghoghlist already has an entry for this karkard, the entry with the
                    // same id is removed before adding, so reading a saved salary again replaces
                    // it. If no entry has that id, Remove finds nothing and the row is just added.
                    if (hoghoghlist.Any(h => h.idkarkard == hoghogh.idkarkard))
                    {
                        var oldhoghogh = hoghoghlist.FirstOrDefault(o => o.id == hoghogh.id);
                        hoghoghlist.Remove(oldhoghogh);
                        hoghoghlist.Add(hoghogh);
                    }
                    else
                        hoghoghlist.Add(hoghogh);
                }
            }
            catch (SqlException exs)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", exs.Message, "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Opens a saved salary from grdmohasebehoghogh: finds it in hoghoghlist by the row's id
        /// and shows it with its deductions and, for hokm type id 4, its karmozdi rows.
        /// </summary>
        private void grdmohasebehoghogh_DoubleClick(object sender, EventArgs e)
        {
            int id = 0;
            int.TryParse(grdmohasebehoghogh.GetRow().Cells["id"].Value.ToString(), out id);
            // txtkarkard is disabled while a saved salary is shown; saving, deleting and the reset
            // paths enable it again.
            txtkarkard.Enabled = false;
            hoghogh = hoghoghlist.FirstOrDefault(a => a.id == id);
            txtkarkard.Text = hoghogh.karkard.ToString();
            setbindings();
            setkosoratinfolist();
            if (hoghogh.karkard.hokm.Typehokm.id == 4)
            {
                setkarmozdiinfo();
            }
        }

        /// <summary>
        /// Toggles IsSelected on every karkard in karkardList. The button's caption holds the
        /// toggle state: with one caption all items are cleared, with the other all are set, and
        /// the caption then swaps.
        /// </summary>
        private void btnselectAll_Click(object sender, EventArgs e)
        {
            if (btnselectAll.Text == "لغو انتخاب")
            {
                foreach (var karkard in karkardList.ToList())
                {
                    var c = karkard;
                    c.IsSelected = false;
                }
                btnselectAll.Text = "انتخاب همه";
            }
            else
            {
                foreach (var karkard in karkardList.ToList())
                {
                    var c = karkard;
                    c.IsSelected = true;
                }
                btnselectAll.Text = "لغو انتخاب";
            }

            // The grid is bound to a fresh list so it picks up the changed IsSelected values.
            grdkarkard.DataSource = karkardList.ToList();
        }

        /// <summary>
        /// Loads the karkard list the first time the second tab of maintab is opened, and again
        /// whenever it is opened with the list empty, as after btnmohasebe_Click has removed every
        /// item.
        /// </summary>
        private void maintab_Selected(object sender, TabControlEventArgs e)
        {
            if (maintab.SelectedIndex == 1)
            {
                if (!karkardList.Any())
                    loadkarkarddata();
            }
        }

        /// <summary>
        /// Batch version of the save in btnsabt_Click for the karkard already set in hoghogh. It
        /// has no settings check and no success message, and sends neither sal, mah nor dore to the
        /// salary call. Because it logs its own failures and does not rethrow, the caller's loop
        /// moves on to the next karkard.
        /// </summary>
        void mohasebegrouhi()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand sqlcom = new SqlCommand();
            sqlcom.Connection = con;
            sqlcom.CommandType = CommandType.StoredProcedure;
            sqlcom.CommandTimeout = 15000;
            sqlcom.CommandText = "mohasebehoghogh_sp";

            if (hoghogh.idkarkard == 0)
            {
                MessageBox.Show("لطفاابتدا یک کارکرد انتخاب کنید", "نرم افزار صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            try
            {
                //calc Sal & Mah & dore
                int sal = 0;
                int.TryParse(hoghogh.karkard.tatarikh.Substring(0, 4), out sal);

                int mah = 0;
                int.TryParse(hoghogh.karkard.tatarikh.Substring(5, 2), out mah);

                con.Open();

                #region saving kosurat

                SqlCommand kosoratCom = new SqlCommand();
                kosoratCom.Connection = con;
                kosoratCom.CommandType = CommandType.StoredProcedure;
                kosoratCom.CommandTimeout = 15000;
                kosoratCom.CommandText = "kosoratinfo_sp";


                // Unlike the single save, each row's own pay flag is sent; btnmohasebe_Click sets
                // pay to true for the rows of the karkard's period before calling here.
                List<kosoratinfo> kosoratinfolist = hoghogh.karkard.hokm.karmand.kosoratList.SelectMany(k => k.kosoratinfoList).ToList();
                foreach (kosoratinfo item in kosoratinfolist)
                {
                    kosoratCom.Parameters.AddWithValue("@st", 4);
                    kosoratCom.Parameters.AddWithValue("@pay", item.pay);
                    kosoratCom.Parameters.AddWithValue("@id", item.id);
                    kosoratCom.Parameters.AddWithValue("@idkarkard", hoghogh.idkarkard);
                    kosoratCom.ExecuteNonQuery();
                    kosoratCom.Parameters.Clear();
                }

                #endregion
                // The salary call gets only @st, @outid, @idkarkard and @daysinmonth; @daysinmonth
                // comes from sal and mah parsed from tatarikh above.
                sqlcom.Parameters.AddWithValue("@st", 6);
                SqlParameter outid = new SqlParameter();
                outid.Direction = ParameterDirection.Output;
                outid.ParameterName = "@outid";
                outid.Value = 0;
                sqlcom.Parameters.Add(outid);
                sqlcom.Parameters.AddWithValue("@idkarkard", hoghogh.idkarkard);
                sqlcom.Parameters.AddWithValue("@daysinmonth", DatetimeTools.monthdays(sal, mah));
                sqlcom.ExecuteNonQuery();
                int id = 0;
                int.TryParse(sqlcom.Parameters["@outid"].Value.ToString(), out id);
                getSavedHoghoghData(id);
                grdmohasebehoghogh.DataSource = hoghoghlist.ToList();

                // txtkarkard's Enabled state is left as it is here, unlike the single save.
                hoghogh = new mohasebehoghogh();
                setbindings();
                this.txtkarkard.Clear();
                this.grdkosorat.DataSource = null;
            }
            catch (SqlException exs)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", exs.Message, "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
            }
            finally
            {
                con.Close();
            }

        }

        /// <summary>
        /// Calculates salaries for every selected karkard in karkardList, one at a time, and
        /// removes each one from the list once it has been handled.
        /// </summary>
        private void btnmohasebe_Click(object sender, EventArgs e)
        {
            if (!karkardList.Where(k => k.IsSelected).ToList().Any())
            {
                MessageBox.Show("لطفا جهت محاسبه حقوق یک مورد را انتخاب کنید", "نرم افزار صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            try
            {
                // Example: with three items selected, Maximum is 3 and the bar steps to 1, 2 and 3
                // before being set back to 0 after the message.
                progresshoghogh.Maximum = karkardList.Where(k => k.IsSelected).ToList().Count;
                // Loops over a copied list so karkardList.Remove inside the loop does not break
                // the enumeration.
                foreach (karkardkarmand item in karkardList.Where(k => k.IsSelected).ToList())
                {
                    hoghogh = new mohasebehoghogh();
                    hoghogh.idkarkard = item.id;
                    hoghogh.karkard = item;
                    // Kosorat and their infos are loaded for every karkard here;
                    // setkosoratinfolist loads them only when the list is empty.
                    includeData.includekosorat(hoghogh.karkard.hokm.karmand);
                    hoghogh.karkard.hokm.karmand.kosoratList.ForEach(a => includeData.includekosoratinfo(a));
                    (from k in hoghogh.karkard.hokm.karmand.kosoratList.SelectMany(a => a.kosoratinfoList)
                     where k.dore == hoghogh.karkard.dore && k.mah == hoghogh.karkard.mah && k.sal == hoghogh.karkard.sal
                     select k).ToList().ForEach(o => o.pay = true);


                    // mohasebegrouhi reads hoghogh, so hoghogh must be set to this item before the
                    // call.
                    mohasebegrouhi();
                    progresshoghogh.Value++;
                    // The item is removed even if its calculation failed, because mohasebegrouhi
                    // handles its own errors.
                    karkardList.Remove(item);
                }

                grdkarkard.DataSource = karkardList.ToList();

                MessageBox.Show("محاسبه حقوق برای موارد انتخابی با موفقیت انجام شد", "نرم افزار صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                progresshoghogh.Value = 0;


            }
            catch (SqlException exs)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", exs.Message, "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("آیا نسبت به حذف ردیف انتخاب شده اطمینان دارید", "نرم افزار صبا", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (res == System.Windows.Forms.DialogResult.Yes)
            {
                int id = 0;
                int.TryParse(grdmohasebehoghogh.GetRow().Cells["id"].Value.ToString(), out id);
                // An id that does not parse stays 0, and then nothing is deleted.
                if (id != 0)
                {
                    SqlConnection con = new SqlConnection(mainclass.ConString());
                    SqlCommand sqlcom = new SqlCommand();
                    sqlcom.Connection = con;
                    sqlcom.CommandTimeout = 15000;
                    sqlcom.CommandText = "mohasebehoghogh_sp";
                    sqlcom.CommandType = CommandType.StoredProcedure;
                    try
                    {
                        con.Open();
                        sqlcom.Parameters.AddWithValue("@st", 3);
                        sqlcom.Parameters.AddWithValue("@id", id);
                        sqlcom.ExecuteNonQuery();
                        // Remove Row
                        grdmohasebehoghogh.CurrentRow.Delete();
                        // The grid row is removed first, then the matching entry is found in
                        // hoghoghlist by id and taken out, so both stay in step with the database.
                        hoghogh = hoghoghlist.FirstOrDefault(k => k.id == id);
                        hoghoghlist.Remove(hoghogh);

                        MessageBox.Show("حقوق مورد نظر با موفقیت حذف گردید", "نرم افزار صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        hoghogh = new mohasebehoghogh();
                        setbindings();
                        txtkarkard.Enabled = true;
                        txtkarkard.Clear();
                    }
                    catch (SqlException exs)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", exs.Message, "2");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
                    }
                    finally
                    {
                        con.Close();
                    }
                }
            }
        }
    }
}
