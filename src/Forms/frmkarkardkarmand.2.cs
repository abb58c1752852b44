/*
 * Form logic for listing, editing, saving and deleting karkardkarmand records through the
 * karkardkarmand_sp stored procedure, plus their karmozdi rows through karmozdi_sp. loadData fills
 * the karkardlist field and grdkarkard. A record reaches the shared Karkard field either by
 * choosing a hokm in ahkampicker or by double-clicking a grid row. The bindings and sethokminfo
 * then show it, and btnsabt_Click checks it, writes it, and appends it to or refreshes
 * karkardlist. For a hokm whose idtypehokm is 4, the karmozdi rows are written only after the main
 * record has an id, because each row carries that id as idkarkard. After a save or delete attempt,
 * whether it succeeded or failed, the form resets Karkard to a new empty record and re-enables the
 * grid and hokm picker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYVELIN.models;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using CYVELIN.Forms;
using CYVELIN.Validations;
using CYVELIN.tools;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN.Forms
{
    public partial class frmkarkardkarmand : Form
    {
        /// <summary>
        /// Binds the four karmozdi text boxes to whatever object the karmozdi field holds when this
        /// runs. Each binding collection is cleared first, because adding a second "Text" binding
        /// to the same control throws.
        /// </summary>
        private void setkarmozdibindings()
        {
            txtonvanshoghli.DataBindings.Clear();
            // The title box binds to the onvanshoghli object karmozdi points at right now, so
            // reassigning karmozdi later does not move this binding until the method runs again.
            // Formatting is off because title is plain text.
            txtonvanshoghli.DataBindings.Add("Text", karmozdi.onvanshoghli, "title", false,
                              DataSourceUpdateMode.OnPropertyChanged);

            txtfeevahed.DataBindings.Clear();
            // Formatting is on for this box and the two below it, so the binding converts between
            // the typed text and the property's type.
            txtfeevahed.DataBindings.Add("Text", karmozdi, "feevahed", true,
                             DataSourceUpdateMode.OnPropertyChanged);
            // Tag holds the name of the bound property for each numeric box. The title box gets no
            // Tag.
            txtfeevahed.Tag = "feevahed";

            txttedad.DataBindings.Clear();
            txttedad.DataBindings.Add("Text", karmozdi, "tedad", true,
                             DataSourceUpdateMode.OnPropertyChanged);
            txttedad.Tag = "tedad";


            txtmablaghkol.DataBindings.Clear();
            txtmablaghkol.DataBindings.Add("Text", karmozdi, "mablaghkol", true,
                             DataSourceUpdateMode.OnPropertyChanged);
            txtmablaghkol.Tag = "mablaghkol";
        }

        #region loaddata
        /// <summary>
        /// Replaces karkardlist with a new list built row by row from the reader, then rebinds
        /// grdkarkard to it. On any exception the message is logged and the grid is not rebound, so
        /// it keeps showing its previous data source.
        /// </summary>
        private void loadData()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "karkardkarmand_sp";
            cmd.CommandTimeout = 15000;
           
            try
            {
                karkardlist = new List<karkardkarmand>();
                con.Open();
                // @st is the only parameter this read sends.
                cmd.Parameters.AddWithValue("@st", 4);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    karkardkarmand k = new karkardkarmand();
                    // These are direct casts, so a NULL or a differently typed column throws. The
                    // generic catch then ends the whole load, leaving the rows read so far in
                    // karkardlist but off the grid.
                    k.id = (int)dr["id"];
                    k.sal = (int)dr["sal"];
                    k.mah = (int)dr["mah"];
                    k.dore = (int)dr["dore"];
                    // A NULL aztarikh gives an empty string from ToString, so the date stays unset
                    // instead of going through DatetimeTools.etop. The hokm dates further down are
                    // converted with no such check.
                    if (!string.IsNullOrEmpty(dr["aztarikh"].ToString()))
                        k.aztarikh = DatetimeTools.etop(dr["aztarikh"].ToString());
                    if (!string.IsNullOrEmpty(dr["tatarikh"].ToString()))
                        k.tatarikh = DatetimeTools.etop(dr["tatarikh"].ToString());
                    k.idhokm = (int)dr["idhokm"];
                    k.modatkarkard = (int)dr["modatkarkard"];
                    k.gheibat = (int)dr["gheibat"];
                    k.morkhasiestehlaji = (int)dr["morkhasiestehlaji"];
                    k.morkhasiestehghaghi = (int)dr["morkhasiestehghaghi"];
                    k.saatezafekar = (int)dr["saatezafekar"];
                    k.mamoriat = (int)dr["mamoriat"];
                    k.tedadnobatkari = (int)dr["tedadnobatkari"];
                    k.rozjomekari = (int)dr["rozjomekari"];
                    k.saatjomekari = (int)dr["saatjomekari"];
                    k.rozjomekaridarshift = (int)dr["rozjomekaridarshift"];
                    k.saatjomekaridarshift = (int)dr["saatjomekaridarshift"];
                    k.roztatilkari = (int)dr["roztatilkari"];
                    k.saattatilkari = (int)dr["saattatilkari"];
                    k.saatshabkari = (int)dr["saatshabkari"];
                    // vahedkarkardkhodro is the one karkard field read as text. The fields below
                    // are read as int, and the later block as long.
                    k.vahedkarkardkhodro = dr["vahedkarkardkhodro"].ToString();
                    k.mozdvahedkhodro = (int)dr["mozdvahedkhodro"];
                    k.tedadkarkardvaheddore = (int)dr["tedadkarkardvaheddore"];
                    k.hokm.karmand.nam = dr["nam"].ToString();
                    k.hokm.karmand.family = dr["family"].ToString();
                    k.hokm.karmand.codmeli = dr["codmeli"].ToString();
                    k.hokm.tarikhshoro = DatetimeTools.etop(dr["tarikhshoro"].ToString());
                    k.hokm.tarikhpayan = DatetimeTools.etop(dr["tarikhpayan"].ToString());
                    // The hokm's own id comes from the idh column, separately from idhokm above.
                    k.hokm.id = (int)dr["idh"];
                    k.bahrevari = (long)dr["bahrevari"];
                    k.haghpost = (long)dr["haghpost"];
                    k.mandegaripost = (long)dr["mandegaripost"];
                    // Several property names differ from their columns. For example,
                    // fogholademantaghe reads fogholadedoroftade and bimesahmkarmand reads
                    // darsadmoafiatbime. addparameters sends them back under the column names.
                    k.fogholademantaghe = (long)dr["fogholadedoroftade"];
                    k.fogholadejanbazi = (long)dr["fogholadejanbazi"];
                    k.fogholadeisargari = (long)dr["fogholadeisargari"];
                    k.maskansazmani = (long)dr["maskansazmani"];
                    k.khodroshakhsi = (long)dr["khodroshakhsi"];
                    k.motalebatkhodroshakhsi = (long)dr["motalebatkhodroshakhsi"];
                    k.moafiatmaliat1 = (long)dr["moafiatmaliati1"];
                    k.moafiatmaliat2 = (long)dr["moafiatmaliati2"];
                    k.bimesahmkarmand = (long)dr["darsadmoafiatbime"];
                    k.mozdrotbe = (long)dr["mozdrotbe"];
                    k.haghsarparasti = (long)dr["haghsarparasti"];
                    k.haghjazb = (long)dr["haghjazb"];
                    k.saranevarzeshi = (long)dr["saranevarzeshi"];
                    // Both includeData calls run for every row while the reader is still open on
                    // this connection.
                    includeData.includetypehokm(k.hokm);
                    includeData.includeonvanshoghl(k.hokm);

                    karkardlist.Add(k);


                }
                // Setting DataSource to null first makes the grid drop its old binding before the
                // new list is attached.
                grdkarkard.DataSource = null;
                grdkarkard.DataSource = karkardlist;

            }
            catch (SqlException ex)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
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
        #endregion

        #region Sabt
        /// <summary>
        /// Runs the checks in a fixed order: canEdit, then a chosen hokm, then overlap with the
        /// hokm's other records, then a duplicate period, then control validation. Only the first
        /// failing check is reported, and nothing is written until every check passes.
        /// </summary>
        private void btnsabt_Click(object sender, EventArgs e)
        {
           
            if (!Karkard.canEdit)
            {
                MessageBox.Show("برای کارکرد فعلی محاسبه حقوق انجام شده و امکان ویرایش ان نمیباشد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (Karkard.idhokm == 0)
            {
                MessageBox.Show("لطفا یک حکم انتخاب نمایید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }else
            {
            // Compares the edited record with every other loaded record of the same hokm, skipping
            // itself by id. The first error found is shown, ownErrors is cleared so the next
            // attempt starts empty, and the save stops.
            foreach (var k in karkardlist.Where(a=>a.idhokm== Karkard.idhokm &&
            !(a.id==Karkard.id)))
            {
                Karkard.checkuniquedays(k);
                if (Karkard.haserror)
                {
                    MessageBox.Show(Karkard.ownErrors[0], "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    Karkard.ownErrors.Clear();
                    return;
                }
                
            }
            
            // The period key is idhokm, sal, mah and dore together. Example: a new record (id 0)
            // for hokm 12 with dore 1 is rejected when record id 5 of hokm 12 has the same sal,
            // mah and dore. Re-saving id 5 itself passes, because its own id is excluded.
            if (karkardlist.Any(k => k.id != Karkard.id && k.idhokm==Karkard.idhokm &&
             k.dore==Karkard.dore && k.sal==Karkard.sal && k.mah==Karkard.mah))
            {

                MessageBox.Show("دوره وارد شده برای حکم فعلی تکراری میباشد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


            
            }
            else
            {
                // v checks the controls in tlppaye, and v2 is run over tlpmain and then tlpsayer.
                // The database is touched only when both IsValid flags are true.
                Validation<karkardkarmand> v = new Validation<karkardkarmand>();
                Validation<karkardkarmand> v2 = new Validation<karkardkarmand>();
                 v.validate(Karkard, tlppaye.Controls);
                v2.validate(Karkard, tlpmain.Controls);
                v2.validate(Karkard, tlpsayer.Controls);
                if((v2.IsValid) && v.IsValid)
                {
                 SqlConnection cn = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = cn;
                    cmd.CommandText = "karkardkarmand_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    try
                    {
                        cn.Open();
                        // An id of 0 means a new record. It is inserted with state 1, and the new
                        // key is read back through the BigInt output parameter @outid.
                        if (Karkard.id == 0)
                        {
                            addparameters(cmd, 1);
                            SqlParameter param = new SqlParameter("@outid", SqlDbType.BigInt);
                            param.Direction = ParameterDirection.Output;
                            cmd.Parameters.Add(param);
                            cmd.ExecuteNonQuery();
                            int id = 0;
                            // TryParse leaves id at 0 when @outid comes back NULL (an empty
                            // string) or exceeds the int range. The record then keeps id 0.
                            int.TryParse(cmd.Parameters["@outid"].Value.ToString(), out id);
                            Karkard.id = id;
                            // Each karmozdiinfo row is copied into the karmozdi field, because
                            // addkrmozdiparameters reads from that field, and is stamped with the
                            // new karkard id. Parameters are cleared after each call so the next
                            // row starts with an empty collection.
                            if (Karkard.hokm.idtypehokm == 4)
                            {
                                SqlCommand cmd2 = new SqlCommand();
                                cmd2.Connection = cn;
                                cmd2.CommandType = CommandType.StoredProcedure;
                                cmd2.CommandTimeout = 15000;
                                cmd2.CommandText = "karmozdi_sp";
                                foreach (var k in Karkard.karmozdiinfolist)
                                {
                                    karmozdi = k;
                                    karmozdi.idkarkard = Karkard.id;
                                    addkrmozdiparameters(cmd2, 1);
                                    cmd2.ExecuteNonQuery();
                                    cmd2.Parameters.Clear();
                                }
                            }
                            MessageBox.Show("کارکرد مورد نظر با موفقیت ثبت گردید ", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            // The saved Karkard object is appended to karkardlist. The grid
                            // receives a ToList copy, so it is rebound to a fresh list each time.
                            karkardlist.Add(Karkard);
                            grdkarkard.DataSource = null;
                            grdkarkard.DataSource = karkardlist.ToList();
                        }
                        else
                        {
                            // An existing record is sent with state 2 and the same parameter set.
                            addparameters(cmd, 2);
                            cmd.ExecuteNonQuery();

                            karkardkarmand k = karkardlist.FirstOrDefault(h => h.id == Karkard.id);
                            k = Karkard;
                            if (Karkard.hokm.idtypehokm == 4)
                            {
                                SqlCommand cmd2 = new SqlCommand();
                                cmd2.Connection = cn;
                                cmd2.CommandType = CommandType.StoredProcedure;
                                cmd2.CommandTimeout = 15000;
                                cmd2.CommandText = "karmozdi_sp";
                                // On update, karmozdi_sp is first called with @st 10 and only
                                // @idkarkard. Then every row in the current list is written again
                                // with state 1, one call per row.
                                cmd2.Parameters.AddWithValue("@st", 10);
                                cmd2.Parameters.AddWithValue("@idkarkard", Karkard.id);
                                cmd2.ExecuteNonQuery();
                                cmd2.Parameters.Clear();
                                foreach (var hk in Karkard.karmozdiinfolist)
                                {
                                    karmozdi = hk;
                                    karmozdi.idkarkard = Karkard.id;
                                    addkrmozdiparameters(cmd2, 1);
                                    cmd2.ExecuteNonQuery();
                                    cmd2.Parameters.Clear();
                                }
                            }
                            grdkarkard.DataSource = null;
                            grdkarkard.DataSource = karkardlist.ToList();
                            MessageBox.Show("کارکرد مورد نظر با موفقیت ویرایش گردید ", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }


                    }
                    catch (SqlException ex)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
                    }
                    finally
                    {
                        cn.Close();
                        Karkard = new karkardkarmand();
                        setbindings();
                        sethokminfo();
                        enablecontrols(true);
                        grdkarmozdi.DataSource = null;
                    }
                    

                }


            }


            }
        }
        #endregion

        #region script
        /// <summary>
        /// Applies the hokm chosen in ahkampicker to Karkard and fills defaults from it.
        /// sethokminfo runs before setbindings, and when idtypehokm is 4 the karmozdi rows are
        /// prepared for grdkarmozdi. Cancelling the picker changes nothing.
        /// </summary>
        private void txthokm_ButtonClick(object sender, EventArgs e)
        {
            ahkampicker frmpicker = new ahkampicker();
            if (frmpicker.ShowDialog()==DialogResult.OK)
            {

                splitContainer1.Visible = true;
                Karkard.hokm = frmpicker.SelectedAhkam;
                Karkard.idhokm = frmpicker.SelectedAhkam.id;
                Karkard.getdefaultdatafromhokm(frmpicker.SelectedAhkam);
                sethokminfo();
                setbindings();
                if (Karkard.hokm.idtypehokm==4)
                {
                    splitContainer1.Panel1Collapsed = false;
                    splitContainer1.Panel2Collapsed = true;
                }else
                {
                    splitContainer1.Panel1Collapsed = false;
                    splitContainer1.Panel2Collapsed = true;
                }
           
                if(frmpicker.SelectedAhkam.idtypehokm == 4)
                {
                    // Karkard's stored karmozdi rows are loaded first. If there are none, the
                    // hokm's list is taken as it is; otherwise the two lists are reconciled by job
                    // title id.
                    includeData.includeKamozdiinfo(Karkard);
                    if (!Karkard.karmozdiinfolist.Any())
                    {
                        Karkard.karmozdiinfolist = frmpicker.SelectedAhkam.karmozdiinfolist;
                    }
                    else
                    {
                        setkarkardwithhokmkarmozdiinfo(frmpicker.SelectedAhkam);
                    }
                    grdkarmozdi.DataSource = null;
                    grdkarmozdi.DataSource = Karkard.karmozdiinfolist;
                }

            }
        }

        /// <summary>
        /// Matches Karkard's karmozdi rows to the hokm's rows by onvanshoghli.id. Example: Karkard
        /// holds ids {1, 2} and the hokm holds {2, 3}; the result is Karkard's own row 2 plus the
        /// hokm's row 3, and row 1 is dropped. Rows present in both keep Karkard's values.
        /// </summary>
        private void setkarkardwithhokmkarmozdiinfo(ahkamkarmand hokm)
        {
            // Both lists are materialised with ToList before Karkard.karmozdiinfolist changes, so
            // adding and removing below never modifies a sequence that is still being enumerated.
            var addrange = hokm.karmozdiinfolist.Where(k => !Karkard.karmozdiinfolist.Any(o=>o.onvanshoghli.id==k.onvanshoghli.id)).ToList();
            var removecontain = Karkard.karmozdiinfolist.Where(o => !hokm.karmozdiinfolist.Any(k => k.onvanshoghli.id == o.onvanshoghli.id)).ToList();
            foreach (var k in addrange)
            {
                karmozdiinfo kar = k;
                Karkard.karmozdiinfolist.Add(kar);
            }
            foreach (var o in removecontain)
            {
                karmozdiinfo rkar = o;
                Karkard.karmozdiinfolist.Remove(rkar);
            }
        }
        /// <summary>
        /// Copies the hokm's employee and date fields into the display boxes. txthokm shows the
        /// hokm only when the employee's fullname is non-empty, so an empty record clears it.
        /// </summary>
        private void sethokminfo()
        {
            txtcodmeli.Text = Karkard.hokm.karmand.codmeli;
            txtkarmand.Text = Karkard.hokm.karmand.fullname;
            txtshorohokm.Text = Karkard.hokm.tarikhshoro;
            txtpayanhokm.Text = Karkard.hokm.tarikhpayan;
            txttypehokm.Text = Karkard.hokm.Typehokm.title;
            if(!string.IsNullOrEmpty(Karkard.hokm.karmand.fullname))
            txthokm.Text = Karkard.hokm.ToString();
            else
            txthokm.Clear();
            // When the type title matches the hourly title, four labels switch to hour wording.
            // Otherwise only lblmodatkarkard is set, so the other three keep whatever text they
            // last had.
            if (Karkard.hokm.Typehokm.title == "ساعتی")
            {
                lbljomekari.Text = "جمعه کاری(ساعت):";
                lblmodatkarkard.Text = "مدت کارکرد (ساعت):";
                lbljomekarishift.Text = "جمعه کاری شیفت (ساعت):";
                lbltatilkari.Text = "تعطیل کاری (ساعت)";
            }
            else
            {
                lblmodatkarkard.Text = "مدت کارکرد (روز):";
            }
        }
        #endregion

        #region addparameteres
        private void addparameters(SqlCommand cmd, int state)
        {

            cmd.Parameters.AddWithValue("@st", state);
            cmd.Parameters.AddWithValue("@id", Karkard.id);
            cmd.Parameters.AddWithValue("@idhokm", Karkard.idhokm);
            cmd.Parameters.AddWithValue("@sal", Karkard.sal);
            cmd.Parameters.AddWithValue("@mah", Karkard.mah);
            cmd.Parameters.AddWithValue("@dore", Karkard.dore);

            // The from and to dates are added only when non-empty, after conversion through
            // main.ptoe. An empty date sends no parameter at all.
            if (!string.IsNullOrEmpty(Karkard.aztarikh)|| !string.IsNullOrEmpty(Karkard.aztarikh))
            { cmd.Parameters.AddWithValue("@aztarikh", main.ptoe(Karkard.aztarikh)); }
            if (!string.IsNullOrEmpty(Karkard.tatarikh)|| !string.IsNullOrEmpty(Karkard.tatarikh))
            {
                cmd.Parameters.AddWithValue("@tatarikh", main.ptoe(Karkard.tatarikh));
            }
            cmd.Parameters.AddWithValue("@modatkarkard", Karkard.modatkarkard);
            cmd.Parameters.AddWithValue("@rozjomekari", Karkard.rozjomekari);
            cmd.Parameters.AddWithValue("@saatjomekari", Karkard.saatjomekari);
            cmd.Parameters.AddWithValue("@roztatilkari", Karkard.roztatilkari);
            cmd.Parameters.AddWithValue("@saattatilkari", Karkard.saattatilkari);
            cmd.Parameters.AddWithValue("@rozjomekaridarshift", Karkard.rozjomekaridarshift);
            cmd.Parameters.AddWithValue("@saatjomekaridarshift", Karkard.saatjomekaridarshift);
            cmd.Parameters.AddWithValue("@gheibat", Karkard.gheibat);
            cmd.Parameters.AddWithValue("@morkhasiestehlaji", Karkard.morkhasiestehlaji);
            cmd.Parameters.AddWithValue("@morkhasiestehghaghi", Karkard.morkhasiestehghaghi);
            cmd.Parameters.AddWithValue("@saatezafekar", Karkard.saatezafekar);
            cmd.Parameters.AddWithValue("@mamoriat", Karkard.mamoriat);
            cmd.Parameters.AddWithValue("@tedadnobatkari", Karkard.tedadnobatkari);
            cmd.Parameters.AddWithValue("@darsadnobatkari", Karkard.darsadnobatkari);
            cmd.Parameters.AddWithValue("@jomekari", Karkard.jomekari);
            cmd.Parameters.AddWithValue("@jomekaridarshift", Karkard.jomekaridarshift);
            cmd.Parameters.AddWithValue("@tatilkari", Karkard.tatilkari);
            cmd.Parameters.AddWithValue("@saatshabkari", Karkard.saatshabkari);
            cmd.Parameters.AddWithValue("@vahedkarkardkhodro", Karkard.vahedkarkardkhodro);
            cmd.Parameters.AddWithValue("@mozdvahedkhodro", Karkard.mozdvahedkhodro);
            cmd.Parameters.AddWithValue("@tedadkarkardvaheddore", Karkard.tedadkarkardvaheddore);
            cmd.Parameters.AddWithValue("@haghpost", Karkard.haghpost);
            cmd.Parameters.AddWithValue("@mandegaripost", Karkard.mandegaripost);
            cmd.Parameters.AddWithValue("@fogholadedoroftade", Karkard.fogholademantaghe);
            cmd.Parameters.AddWithValue("@fogholadeisargari", Karkard.fogholadeisargari);
            cmd.Parameters.AddWithValue("@fogholadejanbazi", Karkard.fogholadejanbazi);
            cmd.Parameters.AddWithValue("@maskansazmani", Karkard.maskansazmani);
            cmd.Parameters.AddWithValue("@khodroshakhsi", Karkard.khodroshakhsi);
            cmd.Parameters.AddWithValue("@motalebatkhodroshakhsi", Karkard.motalebatkhodroshakhsi);
            cmd.Parameters.AddWithValue("@moafiatmaliati1", Karkard.moafiatmaliat1);
            cmd.Parameters.AddWithValue("@moafiatmaliati2", Karkard.moafiatmaliat2);
            cmd.Parameters.AddWithValue("@darsadmoafiatbime", Karkard.bimesahmkarmand);
            cmd.Parameters.AddWithValue("@haghsarparasti", Karkard.haghsarparasti);
            cmd.Parameters.AddWithValue("@mozdrotbe", Karkard.mozdrotbe);
            cmd.Parameters.AddWithValue("@haghjazb", Karkard.haghjazb);
            cmd.Parameters.AddWithValue("@saranevarzeshi", Karkard.saranevarzeshi);
            cmd.Parameters.AddWithValue("@bahrevari", Karkard.bahrevari);
            cmd.Parameters.AddWithValue("@sayer1", Karkard.sayer1);
            cmd.Parameters.AddWithValue("@sayer2", Karkard.sayer2);
            cmd.Parameters.AddWithValue("@sayer3", Karkard.sayer3);
            cmd.Parameters.AddWithValue("@sayer4", Karkard.sayer4);
            cmd.Parameters.AddWithValue("@sayer5", Karkard.sayer5);
            cmd.Parameters.AddWithValue("@sayer6", Karkard.sayer6);
            cmd.Parameters.AddWithValue("@sayer7", Karkard.sayer7);
            cmd.Parameters.AddWithValue("@sayer8", Karkard.sayer8);
            cmd.Parameters.AddWithValue("@sayer9", Karkard.sayer9);
            cmd.Parameters.AddWithValue("@sayer10", Karkard.sayer10);

        }
        private void addkrmozdiparameters(SqlCommand cmd, int state)
        {
            cmd.Parameters.AddWithValue("@st", state);
            cmd.Parameters.AddWithValue("@id", karmozdi.id);
            cmd.Parameters.AddWithValue("@idonvanshoghli", karmozdi.idonvanshoghli);
            cmd.Parameters.AddWithValue("@idkarkard", karmozdi.idkarkard);
            cmd.Parameters.AddWithValue("@feevahed", karmozdi.feevahed);
            cmd.Parameters.AddWithValue("@tedad", karmozdi.tedad);
            cmd.Parameters.AddWithValue("@mablaghkol", karmozdi.mablaghkol);
        }
        #endregion

        /// <summary>
        /// Reads the id from the grid's current row. When it parses to a non-zero id, the matching
        /// list entry becomes Karkard and the form switches to editing it.
        /// </summary>
        private void grdkarkard_DoubleClick(object sender, EventArgs e)
        {
            int id = 0;
            int.TryParse(grdkarkard.GetRow().Cells["id"].Value.ToString(), out id);
            if (id != 0)
            {
                splitContainer1.Visible = true;
                karkardkarmand k = karkardlist.FirstOrDefault(g => g.id == id);
                // Karkard becomes the entry taken from karkardlist, not a new object.
                Karkard = k;
                if(Karkard.hokm.idtypehokm==4)
                {
                    // For idtypehokm 4, the karmozdi rows are loaded for both the record and its
                    // hokm and reconciled by job title id. grdkarmozdi then receives a ToList
                    // copy.
                    includeData.includeKamozdiinfo(Karkard);
                    includeData.includeKamozdiinfo(Karkard.hokm);
                    if(!Karkard.karmozdiinfolist.Any())
                    includeData.includeKamozdiinfo(Karkard.hokm);
                    splitContainer1.Panel1Collapsed = false;
                    splitContainer1.Panel2Collapsed = true;
                    setkarkardwithhokmkarmozdiinfo(Karkard.hokm);
                    grdkarmozdi.DataSource = null;
                   grdkarmozdi.DataSource = Karkard.karmozdiinfolist.ToList();
                }else
                {
                    splitContainer1.Panel1Collapsed = false;
                    splitContainer1.Panel2Collapsed = true;
                }
                setbindings();
                sethokminfo();
                // Locks the grid and the hokm picker while a record is being edited. Saving or
                // deleting unlocks them through their finally blocks.
                enablecontrols(false);

            }
        }
        /// <summary>
        /// Toggles only the record grid and the hokm picker. Other controls stay as they are.
        /// </summary>
        private void enablecontrols(bool isenabled)
        {
            grdkarkard.Enabled = isenabled;
            txthokm.Enabled = isenabled;
        }
        #region Delete
        /// <summary>
        /// A grid Row below 0 means no row is selected. Otherwise, after a Yes confirmation, the
        /// current row's id is deleted with state 3.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            if(grdkarkard.Row < 0)
            {
                MessageBox.Show("لطفا یک کارکرد جهت حذف انتخاب کنید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }else
            {
                DialogResult ret = MessageBox.Show("آیا از حذف کارکرد انتخابی اطمینان دارید", "نرم افزار صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                if (ret == DialogResult.Yes)
                {
                    SqlConnection cn = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 15000;
                    cmd.CommandText = "karkardkarmand_sp";
                    try
                    {
                        cn.Open();
                        cmd.Parameters.AddWithValue("@st", 3);
                        int idtodelete = 0;
                        // The id comes from the grid's current row. A value that does not parse
                        // leaves idtodelete at 0.
                        int.TryParse(grdkarkard.GetRow().Cells["id"].Value.ToString(), out idtodelete);
                        Karkard.id = idtodelete;
                        // canEdit is read after Karkard.id is set to the chosen row's id. The
                        // return still runs the finally block, which resets the form.
                        if (Karkard.canEdit == false)
                        {
                            MessageBox.Show("برای کارکرد فعلی محاسبه حقوق انجام شده و امکان ویرایش ان نمیباشد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        cmd.Parameters.AddWithValue("@id", idtodelete);
                        cmd.ExecuteNonQuery();
                       
                            MessageBox.Show("کارکرد مورد نظر با موفقیت حذف گردید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            // SingleOrDefault throws if karkardlist holds two entries with this
                            // id. That exception reaches the generic catch after the database
                            // delete has already run.
                            karkardkarmand k = karkardlist.SingleOrDefault(g => g.id == idtodelete);
                            // The row is removed from both the grid and karkardlist so the two
                            // stay in step without a reload.
                            grdkarkard.CurrentRow.Delete();
                            karkardlist.Remove(k);

                        }
                    catch (SqlException ex)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
                    }
                    finally
                    {
                        cn.Close();
                        Karkard = new karkardkarmand();
                        setbindings();
                        sethokminfo();
                        enablecontrols(true);

                    }
                }
            }
        }
        #endregion
    }
}
