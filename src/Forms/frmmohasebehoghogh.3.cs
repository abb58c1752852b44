/*
 * Manages settings records keyed by sal, mah and dore through the stored procedure
 * hoghoghsettings_sp, where the @st value picks the operation: 5 loads all rows, 1 inserts, 4
 * updates and 2 deletes. Three pieces of state are shared across the handlers: HoghoghSettings
 * (the record bound to the editing controls), HoghoghSettingsList (the cached rows behind
 * grdhoghoghsettings) and hoghogh.hoghoghsettings. Selecting tab index 2 loads the list the first
 * time, a double-click copies a row into HoghoghSettings, and save or delete write it back. Every
 * time HoghoghSettings is replaced, setHoghoghSettingBindings is called again. The form also
 * prints and exports a computed row from grdmohasebehoghogh and opens grid-setting dialogs on
 * right click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CYVELIN.myclass;
using CYVELIN.tools;
using CYVELIN.classes;

namespace CYVELIN.Forms {
    public partial class frmmohasebehoghogh : Form {
        
        /// <summary>
        /// Saves the bound record. includehoghoghlist runs on the record before its canEdit flag is
        /// read, in the same order as the delete handler. The record is then validated against the
        /// controls of tlpmainsettings. An id of 0 takes the insert path (state 1); any other id
        /// takes the update path (state 4), which is refused when canEdit is false.
        /// </summary>
        private void btnsabtsettings_Click(object sender, EventArgs e) {
            tools.includeData.includehoghoghlist(HoghoghSettings);
            Validations.Validation<models.hoghoghsettings> val = new Validations.Validation<models.hoghoghsettings>();
            // The text boxes in tlpmainsettings have their Tag set to the model field name by
            // setHoghoghSettingBindings.
            val.validate(HoghoghSettings,tlpmainsettings.Controls);
            if(val.IsValid) {
                // From here hoghogh.hoghoghsettings and HoghoghSettings are the same object.
                // setHoghoghsettingsParameters reads @id from the former and the other fields from
                // the latter.
                hoghogh.hoghoghsettings = HoghoghSettings;
                System.Data.SqlClient.SqlConnection cn2 = new System.Data.SqlClient.SqlConnection(CYVELIN.mainclass.ConString());
                System.Data.SqlClient.SqlCommand cm2 = new System.Data.SqlClient.SqlCommand();
                cm2.Connection = cn2;
                cm2.CommandType = System.Data.CommandType.StoredProcedure;
                // CommandTimeout is counted in seconds, so 15000 allows 250 minutes before the
                // command times out.
                cm2.CommandTimeout = 15000;
                cm2.CommandText = "hoghoghsettings_sp";
                try {
                    cn2.Open();
                    // A freshly created model has id 0. The finally block below resets
                    // HoghoghSettings to a new model after every save, so the next save inserts
                    // unless a grid row is double-clicked first.
                    if(hoghogh.hoghoghsettings.id == 0) {
                        // State 1 also adds the output parameter @outid, which the procedure fills
                        // with the new row's id.
                        this.setHoghoghsettingsParameters(cm2,1);
                        cm2.ExecuteNonQuery();
                        // If @outid does not come back as an int, this cast throws. The catch
                        // below then logs the error and the record is never added to the list.
                        int recid = ((int)(cm2.Parameters["@outid"].Value));
                        HoghoghSettings.id = recid;
                        HoghoghSettingsList.Add(HoghoghSettings);
                        // ToList hands the grid a new copy of the list rather than
                        // HoghoghSettingsList itself.
                        grdhoghoghsettings.DataSource = HoghoghSettingsList.ToList();
                        System.Windows.Forms.MessageBox.Show("تنظیمات مورد نظر با موفقیت ذخیره گردید", "نرم افزار صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                    else {
                        // When editing is refused, the stored values are reloaded and rebound
                        // before returning. Because the return sits inside try, the finally block
                        // still runs and replaces the record with a blank one.
                        bool iscont = hoghogh.hoghoghsettings.canEdit;
                        if(!iscont) {
                            System.Windows.Forms.MessageBox.Show("نمیتوان تنظیمات مورد نظر را ویرایش نمود (جهت ویرایش تنظیمات ابتدا تمامی محاسبات انجام شده در سال _ماه و دوره این تنظیمات را حذف نمایید)", "نرم افزار صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tools.includeData.includehoghoghsettings(hoghogh);
                            this.setHoghoghSettingBindings();
                            return;
                        }
                        models.hoghoghsettings edited = this.HoghoghSettingsList.FirstOrDefault((h) => (h.id == this.HoghoghSettings.id));
                        edited = hoghogh.hoghoghsettings;
                        // State 4 adds @outid as well, but this branch does not read it.
                        this.setHoghoghsettingsParameters(cm2,4);
                        cm2.ExecuteNonQuery();
                        System.Windows.Forms.MessageBox.Show("تنظیمات مورد نظر با موفقیت ویرایش گردید", "نرم افزار صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        // The grid is cleared here. The finally block then calls
                        // setHoghoghSettingBindings, which binds the grid's DataSource to
                        // HoghoghSettingsList again.
                        this.grdhoghoghsettings.DataSource = null;
                    }
                }
                catch(System.Data.SqlClient.SqlException sqlex) {
                    // Both catch blocks only write the message to the log under the form's Name,
                    // so the user sees no error dialog. The finally block still resets the form.
                    string err = sqlex.Message;
                    string module = this.Name;
                    run_sp.set_exception_log(module,"CYVELIN_kargah_sp",err,"2");
                }
                catch(Exception ex) {
                    string err = ex.Message;
                    string module = this.Name;
                    run_sp.set_exception_log(module,"CYVELIN_kargah_sp",err,"2");
                }
                finally {
                    cn2.Close();
                    // This reset happens whether the save succeeded or failed, so a failed edit
                    // also clears the bound values.
                    HoghoghSettings = new models.hoghoghsettings();
                    this.setHoghoghSettingBindings();
                }
            }
            else {
                // Only the first validation error is shown, even when several fields fail.
                System.Windows.Forms.MessageBox.Show(val.Errors[0], "نرم افزار صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Rebinds the editing controls to whatever object HoghoghSettings holds now. Existing
        /// bindings keep a reference to the object they were created with, so every caller that
        /// replaces HoghoghSettings must call this afterwards. Each Clear is required because
        /// adding a second binding for the same control property throws.
        /// </summary>
        private void setHoghoghSettingBindings() {
            this.txttsal.DataBindings.Clear();
            // formattingEnabled is false, and OnPropertyChanged writes each keystroke straight
            // into the model's sal field.
            this.txttsal.DataBindings.Add("Text",this.HoghoghSettings,"sal",false,System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.txttsal.Tag = "sal";
            this.txttmah.DataBindings.Clear();
            this.txttmah.DataBindings.Add("Text",this.HoghoghSettings,"mah",false,System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.txttmah.Tag ="mah";
            this.txttdore.DataBindings.Clear();
            this.txttdore.DataBindings.Add("Text",this.HoghoghSettings,"dore",false,System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            this.txttdore.Tag = "dore";
            this.grdhoghoghsettings.DataBindings.Clear();
            // The grid's DataSource is bound to the form's own HoghoghSettingsList property, not
            // to a copy of it.
            this.grdhoghoghsettings.DataBindings.Add("DataSource",this,"HoghoghSettingsList",false,System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // The check boxes are not data-bound. They are set one way from the int flags here and
            // read back into the model only in setHoghoghsettingsParameters.
            this.chkmade.Checked = this.intTobool(this.HoghoghSettings.made35);
            this.chkhaghpost.Checked = this.intTobool(this.HoghoghSettings.haghpost);
            this.chkmandegaripost.Checked = this.intTobool(this.HoghoghSettings.mandegaripost);
            this.chkfogholadedoroftade.Checked = this.intTobool(this.HoghoghSettings.fogholadedoroftade);
            this.chkisargari.Checked = this.intTobool(this.HoghoghSettings.fogholadeisargari);
            this.chkjanbazi.Checked = this.intTobool(this.HoghoghSettings.fogholadejanbazi);
            this.chkmaskansazmani.Checked = this.intTobool(this.HoghoghSettings.maskansazmani);
            this.chkbahrevari.Checked = this.intTobool(this.HoghoghSettings.bahrevari);
            this.chksaranevarzeshi.Checked = this.intTobool(this.HoghoghSettings.saranevarzeshi);
            this.chkhaghjazb.Checked = this.intTobool(this.HoghoghSettings.haghjazb);
            this.chkhaghsarparasti.Checked = this.intTobool(this.HoghoghSettings.haghsarparasti);
            this.chkmozdrotbe.Checked = this.intTobool(this.HoghoghSettings.mozdrotbe);
            this.chkkhodroshakhsi.Checked = this.intTobool(this.HoghoghSettings.khodroshakhsi);
            this.chkbime.Checked = this.intTobool(this.HoghoghSettings.bimekarmand);
            this.chkmoafiat1.Checked = this.intTobool(this.HoghoghSettings.moafiatmaliat1);
        }
        
        /// <summary>
        /// Only Checked maps to 1; both Unchecked and Indeterminate map to 0.
        /// </summary>
        private int boolToint(CheckState st) {
            if(st == CheckState.Checked) {
                return 1;   
            }
            return 0;
        }
        
        /// <summary>
        /// Only 1 maps to true, so a stored flag of 2 or -1 shows as unchecked, and saving it again
        /// writes 0.
        /// </summary>
        private bool intTobool(int n) {
            if(n == 1) return true; else return false;
        }
        
        private void setHoghoghsettingsParameters(System.Data.SqlClient.SqlCommand cm, int state) {
            cm.Parameters.AddWithValue("@st",state);
            cm.Parameters.AddWithValue("@salmahdore",HoghoghSettings.salmahdore);
            // On insert this is 0, because the save handler has just pointed
            // hoghogh.hoghoghsettings at a new record.
            cm.Parameters.AddWithValue("@id",hoghogh.hoghoghsettings.id);
            HoghoghSettings.made35 = boolToint(this.chkmade.CheckState);
            cm.Parameters.AddWithValue("@made35",this.boolToint(this.chkmade.CheckState));
            HoghoghSettings.haghpost = boolToint(this.chkhaghpost.CheckState);
            cm.Parameters.AddWithValue("@haghpost",this.boolToint(this.chkhaghpost.CheckState));
            HoghoghSettings.mandegaripost = boolToint(this.chkmandegaripost.CheckState);
            cm.Parameters.AddWithValue("@mandegaripost",this.boolToint(this.chkmandegaripost.CheckState));
            HoghoghSettings.fogholadedoroftade = boolToint(this.chkfogholadedoroftade.CheckState);
            cm.Parameters.AddWithValue("@fogholadedoroftade",this.boolToint(this.chkfogholadedoroftade.CheckState));
            HoghoghSettings.fogholadeisargari = boolToint(this.chkisargari.CheckState);
            cm.Parameters.AddWithValue("@fogholadeisargari",this.boolToint(this.chkisargari.CheckState));
            HoghoghSettings.fogholadejanbazi = boolToint(this.chkjanbazi.CheckState);
            cm.Parameters.AddWithValue("@fogholadejanbazi",this.boolToint(this.chkjanbazi.CheckState));
            HoghoghSettings.maskansazmani = boolToint(this.chkmaskansazmani.CheckState);
            cm.Parameters.AddWithValue("@maskansazmani",this.boolToint(this.chkmaskansazmani.CheckState));
            HoghoghSettings.bahrevari = boolToint(this.chkbahrevari.CheckState);
            cm.Parameters.AddWithValue("@bahrevari",this.boolToint(this.chkbahrevari.CheckState));
            HoghoghSettings.saranevarzeshi = boolToint(this.chksaranevarzeshi.CheckState);
            cm.Parameters.AddWithValue("@saranevarzeshi",this.boolToint(this.chksaranevarzeshi.CheckState));
            HoghoghSettings.haghjazb = boolToint(this.chkhaghjazb.CheckState);
            cm.Parameters.AddWithValue("@haghjazb",this.boolToint(this.chkhaghjazb.CheckState));
            HoghoghSettings.haghsarparasti = boolToint(this.chkhaghsarparasti.CheckState);
            cm.Parameters.AddWithValue("@haghsarparasti",this.boolToint(this.chkhaghsarparasti.CheckState));
            HoghoghSettings.mozdrotbe = boolToint(this.chkmozdrotbe.CheckState);
            cm.Parameters.AddWithValue("@mozdrotbe",this.boolToint(this.chkmozdrotbe.CheckState));
            HoghoghSettings.khodroshakhsi = boolToint(this.chkkhodroshakhsi.CheckState);
            cm.Parameters.AddWithValue("@khodroshakhsi",this.boolToint(this.chkkhodroshakhsi.CheckState));
            HoghoghSettings.bimekarmand = boolToint(this.chkbime.CheckState);
            cm.Parameters.AddWithValue("@bimekarmand",this.boolToint(this.chkbime.CheckState));
            HoghoghSettings.moafiatmaliat1 = boolToint(this.chkmoafiat1.CheckState);
            cm.Parameters.AddWithValue("@moafiatmaliat1",this.boolToint(this.chkmoafiat1.CheckState));
            // sal, mah and dore come from the bound text boxes. salmahdore above is read from the
            // model as it stands and is not set anywhere in this method.
            cm.Parameters.AddWithValue("@sal",HoghoghSettings.sal);
            cm.Parameters.AddWithValue("@mah",HoghoghSettings.mah);
            cm.Parameters.AddWithValue("@dore",HoghoghSettings.dore);
            // Declared as Output with an initial value of 0. The insert branch reads the value set
            // by the procedure after ExecuteNonQuery.
            System.Data.SqlClient.SqlParameter p = new System.Data.SqlClient.SqlParameter();
            p.ParameterName = "@outid";
            p.Direction = System.Data.ParameterDirection.Output;
            p.Value = 0;
            cm.Parameters.Add(p);
        }
        
        /// <summary>
        /// Loads every row with state 5. Each column is cast straight to int, so a NULL or non-int
        /// value throws InvalidCastException. That exception is logged, and the rows read before it
        /// stay in the result. The method returns an empty or partial list on error, never null.
        /// moafiatmaliat2 is loaded here even though no check box writes it.
        /// </summary>
        private System.Collections.Generic.List<models.hoghoghsettings> loadhoghosettingsdata() {
            System.Collections.Generic.List<models.hoghoghsettings> outHoghoghSettingList = new System.Collections.Generic.List<models.hoghoghsettings>();
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(CYVELIN.mainclass.ConString());
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
            cm.Connection = cn;
            cm.CommandType = System.Data.CommandType.StoredProcedure;
            cm.CommandTimeout = 15000;
            cm.CommandText = "hoghoghsettings_sp";
            try {
                cn.Open();
                cm.Parameters.AddWithValue("@st",5);
                System.Data.SqlClient.SqlDataReader reader = cm.ExecuteReader();
                while(reader.Read()) {
                    CYVELIN.models.hoghoghsettings hs = new CYVELIN.models.hoghoghsettings();
                    hs.id = (int)reader["id"];
                    hs.made35 = ((int)(reader["made35"]));
                    hs.haghpost = (int)(reader["haghpost"]);
                    hs.mandegaripost = (int)(reader["mandegaripost"]);
                    hs.fogholadedoroftade = (int)(reader["fogholadedoroftade"]);
                    hs.fogholadeisargari = (int)(reader["fogholadeisargari"]);
                    hs.fogholadejanbazi = (int)(reader["fogholadejanbazi"]);
                    hs.maskansazmani = (int)(reader["maskansazmani"]);
                    hs.bahrevari = (int)(reader["bahrevari"]);
                    hs.saranevarzeshi = (int)(reader["saranevarzeshi"]);
                    hs.haghjazb = (int)(reader["haghjazb"]);
                    hs.haghsarparasti = (int)(reader["haghsarparasti"]);
                    hs.mozdrotbe = (int)(reader["mozdrotbe"]);
                    hs.khodroshakhsi = (int)(reader["khodroshakhsi"]);
                    hs.bimekarmand = (int)(reader["bimekarmand"]);
                    hs.moafiatmaliat1 = (int)(reader["moafiatmaliat1"]);
                    hs.moafiatmaliat2 = (int)(reader["moafiatmaliat2"]);
                    hs.sal = (int)(reader["sal"]);
                    hs.mah = (int)(reader["mah"]);
                    hs.dore = (int)(reader["dore"]);
                    // Each loaded record gets the same includehoghoghlist step that the save and
                    // delete handlers apply before reading canEdit.
                    tools.includeData.includehoghoghlist(hs);
                    outHoghoghSettingList.Add(hs);
                }
            }
            catch(System.Data.SqlClient.SqlException sqlex) {
                string err = sqlex.Message;
                string module = this.Name;
                run_sp.set_exception_log(module,"CYVELIN_kargah_sp",err,"2");
            }
            catch(Exception ex) {
                string err = ex.Message;
                string module = this.Name;
                run_sp.set_exception_log(module, "CYVELIN_kargah_sp", err, "2");
            }
            finally {
                cn.Close();
            }
            return outHoghoghSettingList;
        }
        
        private void grdhoghoghsettings_DoubleClick(object sender, EventArgs e) {
            int id = 0;
            // If the id cell cannot be parsed, TryParse leaves id at 0 and the double-click does
            // nothing.
            int.TryParse(this.grdhoghoghsettings.GetRow().Cells["id"].Value.ToString(),out id);
            if(id != 0) {
                this.HoghoghSettings = new models.hoghoghsettings();
                // The selected record becomes the very object held in HoghoghSettingsList, so
                // edits typed into the text boxes change the cached row directly.
                this.HoghoghSettings = this.HoghoghSettingsList.FirstOrDefault((h)=>(h.id == id));
                this.setHoghoghSettingBindings();    
            }
        }
        
        /// <summary>
        /// The list is loaded lazily the first time tab index 2 is shown. If the database returns
        /// no rows, Count stays 0 and the query runs again on every visit to that tab. The bindings
        /// are refreshed on every visit either way.
        /// </summary>
        private void maintab_SelectedIndexChanged(object sender, EventArgs e) {
            if(this.maintab.SelectedIndex == 2) {
                if(this.HoghoghSettingsList.Count == 0) {
                    this.HoghoghSettingsList = this.loadhoghosettingsdata();
                    this.grdhoghoghsettings.DataSource = this.HoghoghSettingsList;
                }
                this.setHoghoghSettingBindings();
            }
        }
        
        /// <summary>
        /// Deletes the selected grid row after a Yes/No confirmation. The record is refused when
        /// canEdit is false; otherwise state 2 is sent with its id, and the row is removed from
        /// both the grid and HoghoghSettingsList.
        /// </summary>
        private void btndeletesettings_Click(object sender, EventArgs e) {
            DialogResult r = System.Windows.Forms.MessageBox.Show("آیا نسبت به حذف تنظیمات اطمینان دارید ", "نرم افزار صبا", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            if(r == System.Windows.Forms.DialogResult.Yes) {
                int id = 0;
                int.TryParse(this.grdhoghoghsettings.GetRow().Cells["id"].Value.ToString(),out id);
                this.HoghoghSettings = this.HoghoghSettingsList.FirstOrDefault((h)=>(h.id == id));
                // includehoghoghlist runs before canEdit is read, in the same order as the save
                // handler.
                tools.includeData.includehoghoghlist(HoghoghSettings);
                if(!this.HoghoghSettings.canEdit) {
                    System.Windows.Forms.MessageBox.Show("تنظیماتی را که برای آنها حقوق محاسبه گردیده را نمیتوان حذف کرد", "نرم افزار صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                }
                else {
                    System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(CYVELIN.mainclass.ConString());
                    System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.StoredProcedure;
                    cm.CommandTimeout = 15000;
                    cm.CommandText = "hoghoghsettings_sp";
                    try {
                        cn.Open();
                        cm.Parameters.AddWithValue("@st",2);
                        cm.Parameters.AddWithValue("@id",this.HoghoghSettings.id);
                        cm.ExecuteNonQuery();
                        // The record came from HoghoghSettingsList itself, so Remove finds the
                        // same instance. The grid row is deleted separately because the list and
                        // the grid row are not removed together.
                        this.grdhoghoghsettings.CurrentRow.Delete();
                        this.HoghoghSettingsList.Remove(this.HoghoghSettings);
                        System.Windows.Forms.MessageBox.Show("تنظیمات مورد نظر با موفقیت حذف گردید", "نرم افزار صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        this.HoghoghSettings = new models.hoghoghsettings();
                    }
                    catch(System.Data.SqlClient.SqlException sqlex) {
                        string err = sqlex.Message;
                        string module = this.Name;
                        run_sp.set_exception_log(module, "CYVELIN_kargah_sp", err, "2");
                    }
                    catch(Exception ex) {
                        string err = ex.Message;
                        string module = this.Name;
                        run_sp.set_exception_log(module, "CYVELIN_kargah_sp", err, "2");
                    }
                    finally {
                        cn.Close();
                        // After a successful delete this binds the blank record. After a failed
                        // one, the selected record stays bound.
                        this.setHoghoghSettingBindings();
                    }
                }
            }
        }
        
        /// <summary>
        /// Prints the selected computed row. The grid row's id is matched against hoghoghlist by
        /// id, and that entry's idkarkard is then sent to mohasebehoghogh_sp with state 9. The
        /// resulting DataSet is passed to print_stimal together with the report file path.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e) {
            if(grdmohasebehoghogh.DataSource != null) {
                int idkarkard = 0;
                int.TryParse(grdmohasebehoghogh.GetRow().Cells["id"].Value.ToString(),out idkarkard);
                CYVELIN.models.mohasebehoghogh row = this.hoghoghlist.FirstOrDefault((m)=>(m.id == idkarkard));
                // An entry whose idkarkard is 0 is treated as no selection, and a warning is shown
                // instead.
                if(row.idkarkard == 0) {
                    System.Windows.Forms.MessageBox.Show("لطفا از لیست یک آیتم را انتخاب کنید", "نرم افزار صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(CYVELIN.mainclass.ConString());
                System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
                cm.Connection = cn;
                cm.CommandType = System.Data.CommandType.StoredProcedure;
                cm.CommandTimeout = 15000;
                cm.CommandText = "mohasebehoghogh_sp";
                try {
                    cn.Open();
                    cm.Parameters.AddWithValue("@st",9);
                    cm.Parameters.AddWithValue("@idkarkard",row.idkarkard);
                    System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(cm);
                    System.Data.DataSet ds = new System.Data.DataSet();
                    // Fill opens and closes nothing here because the connection is already open;
                    // the finally block closes it.
                    adp.Fill(ds);
                    classes.print_stimal<CYVELIN.models.mohasebehoghogh> pst = new classes.print_stimal<CYVELIN.models.mohasebehoghogh>();
                    string path = CYVELIN.main.get_Path();
                    // The report file is looked up under the stireports folder beneath the path
                    // returned by get_Path.
                    path += "//stireports//fishtaki.mrt";
                    pst.print(path,null,ds,null);
                }
                catch(System.Exception ex) {
                    // Errors in printing are shown to the user directly rather than logged, unlike
                    // in the settings handlers.
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                finally {
                    cn.Close();
                }
            }
        }

        private void txtkarkard_Enter(object sender, EventArgs e) {
            s.enter(sender);
        }

        private void xtkarkard_Enter(object sender, EventArgs e) {

        }

        private void txtkarkard_Leave(object sender, EventArgs e) {
            s.leave(sender);
        }

        /// <summary>
        /// Only a right click does anything: it builds a frmgridxsetting for grdhoghoghsettings and
        /// passes it to s.showf_showdialog. The next two handlers do the same for grdkarkard and
        /// grdmohasebehoghogh.
        /// </summary>
        private void grdhoghoghsettings_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                frmgridxsetting fgrd = new frmgridxsetting(grdhoghoghsettings);
                s.showf_showdialog(fgrd);
            }
        }

        private void grdkarkard_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                frmgridxsetting fgrd = new frmgridxsetting(this.grdkarkard);
                s.showf_showdialog(fgrd);

            }

        }

        private void grdmohasebehoghogh_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                frmgridxsetting fgrd = new frmgridxsetting(this.grdmohasebehoghogh);
                s.showf_showdialog(fgrd);

            }

        }

        private void frmmohasebehoghogh_Resize(object sender, EventArgs e) {
        }

        private void frmmohasebehoghogh_ResizeEnd(object sender, EventArgs e) {
            // Resize does nothing, so maintab's layout is resumed only once the user finishes
            // dragging the form's edge.
            this.maintab.ResumeLayout();
        }

        private void uiButton1_Click(object sender, EventArgs e) {
            // The grid control itself is passed to s.sendToExcell, so its current rows are the
            // ones handed over.
            CYVELIN.myclass.s.sendToExcell(this.grdmohasebehoghogh);
        }

        private void uiButton1_Enter(object sender, EventArgs e) {
            s.enter(sender);
        }

        private void uiButton1_Leave(object sender, EventArgs e) {
            s.leave(sender);
        }

        /// <summary>
        /// Disposes the designer's component container only when called from Dispose(true), then
        /// lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
