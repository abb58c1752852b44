using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using CYVELIN.Validations;
using CYVELIN.tools;
using CYVELIN.models;
using CYVELIN.myclass;

namespace CYVELIN.Forms
{
    public class frmkosorat : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmkosorat()
        {
            InitializeComponent();
        }

        private void setbindings()
        {
            this.cmbonvankosorat_SelectedIndexChanged(null, null);
            this.txtkarmand.Tag = "idkarmand";
            this.txttarikhshoro.DataBindings.Clear();
            this.txttarikhshoro.DataBindings.Add("Text", this.kosorat, "tarikhshoro", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txttarikhshoro.Tag = "tarikhshoro";
            this.txttedadghest.DataBindings.Clear();
            this.txttedadghest.DataBindings.Add("Text", this.kosorat, "tedadghest", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txttedadghest.Tag = "tedadghest";
            this.txtmablagh.DataBindings.Clear();
            this.txtmablagh.DataBindings.Add("Text", this.kosorat, "mablagh", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtmablagh.Tag = "mablagh";
            this.txtdore.DataBindings.Clear();
            this.txtdore.DataBindings.Add("Text", this.kosorat, "dore", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtdore.Tag = "dore";
            this.txtshorohokm.DataBindings.Clear();
            this.txtshorohokm.DataBindings.Add("Text", this.hokmkarmand, "tarikhshoro", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtpayanhokm.DataBindings.Clear();
            this.txtpayanhokm.DataBindings.Add("Text", this.hokmkarmand, "tarikhpayan", false, DataSourceUpdateMode.OnPropertyChanged);

            txtcodbas.DataBindings.Clear();
            txtcodbas.DataBindings.Add("SelectedValue", this.kosorat, "idtafbas", false, DataSourceUpdateMode.OnPropertyChanged);
            txtcodbas.Tag = "idtafbas";
        }

        private void loadkosoratdata()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();

            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "kosorat_sp";
                cmd.Parameters.AddWithValue("@st", 4);
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    kosorat k = new kosorat();
                    k.id = (int)reader["id"];
                    k.idkarmand = (int)reader["idkarmand"];
                    k.idonvarnkosorat = (int)reader["idonvankosorat"];
                    k.mablagh = (long)reader["mablagh"];
                    k.tedadghest = (int)reader["tedadghest"];
                    k.tarikhshoro = reader["tarikhshoro"].ToString();
                    k.karmand.nam = reader["nam"].ToString();
                    k.karmand.family = reader["family"].ToString();
                    k.karmand.id = k.idkarmand;
                    k.dore = (int)reader["dore"];
                    k.idtafbas = (int)reader["idtafbas"];
                    includeData.includeonvankosorat(k);
                    kosoratList.Add(k);
                }
                grdkosorat.DataSource = null;
                grdkosorat.DataSource = kosoratList.ToList();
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

        private void fill_tafseal()
        {
            DataSet ds = new DataSet();
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "search_tafseal";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("sstr", "");
                con.Open();

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("frmkosorat", "Select_tafseal", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("frmkosorat", "no_sp,Select_tafseal()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }

            this.txtcodbas.DataSource = ds;
        }

        private void frmkosorat_Load(object sender, EventArgs e)
        {
            s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                this.grdkosorat.LoadComponentSettings();
            }
            kosorat = new kosorat();
            kosoratList = new List<kosorat>();
            hokmkarmand = new ahkamkarmand();
            fill_tafseal();
            loadkosoratdata();
            this.setbindings();
            Validation<kosorat> validate = new Validation<kosorat>();
            validate.validate(this.kosorat, this.tlpkosorat.Controls);
            validate.SetErrorsOff();
        }

        private void addKosoratParameters(SqlCommand cmd, int state)
        {
            cmd.Parameters.AddWithValue("@st", state);
            cmd.Parameters.AddWithValue("@id", kosorat.id);
            cmd.Parameters.AddWithValue("@idkarmand", kosorat.idkarmand);
            cmd.Parameters.AddWithValue("@idonvankosorat", kosorat.idonvarnkosorat);
            cmd.Parameters.AddWithValue("tarikhshoro", kosorat.tarikhshoro);
            cmd.Parameters.AddWithValue("dore", kosorat.dore);
            cmd.Parameters.AddWithValue("mablagh", kosorat.mablagh);
            cmd.Parameters.AddWithValue("tedadghest", kosorat.tedadghest);
            cmd.Parameters.AddWithValue("idtafbas", kosorat.idtafbas);
            SqlParameter o = new SqlParameter();
            o.ParameterName = "@outid";
            o.Direction = ParameterDirection.Output;
            o.Value = 0;
            cmd.Parameters.Add(o);
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btndelete_Click(object sender, EventArgs e)
        {

        }
        private void btnsabtkosorat_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "kosorat_sp";
            if (kosorat.idkarmand == 0)
            {
                MessageBox.Show("لطفا یک کارمند انتخاب کنید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (kosorat.idonvarnkosorat == 0)
            {
                MessageBox.Show("لطفا عنوان کسورات را انتخاب کنید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (kosorat.tedadghest <= 0)
            {
                MessageBox.Show("تعداد اقساط نمی تواند صفر باشد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Validation<kosorat> validate = new Validation<kosorat>();
                validate.validate(this.kosorat, this.tlpkosorat.Controls);
                if (validate.IsValid)
                {
                    try
                    {
                        con.Open();
                        if (kosorat.id == 0)
                        {
                            addKosoratParameters(cmd, 1);
                            cmd.ExecuteNonQuery();
                            int recId = 0;
                            int.TryParse(cmd.Parameters["@outid"].Value.ToString(), out recId);

                            SqlCommand cmdinfo = new SqlCommand();
                            cmdinfo.Connection = con;
                            cmdinfo.CommandType = CommandType.StoredProcedure;
                            cmdinfo.CommandTimeout = 15000;
                            cmdinfo.CommandText = "kosoratinfo_sp";

                            int sal = Convert.ToInt32(kosorat.tarikhshoro.Substring(0, 4));
                            int mah = Convert.ToInt32(kosorat.tarikhshoro.Substring(5, 2));
                            DateTime tarikhshoro = main.ptoe(hokmkarmand.tarikhshoro);
                            DateTime tarikhpayan = main.ptoe(hokmkarmand.tarikhpayan);
                            DateTime tarisorate = main.ptoe(kosorat.tarikhshoro);

                            if (tarisorate < tarikhshoro || tarisorate > tarikhpayan)
                            {
                                MessageBox.Show(" تاریخ شروع وارد شده نامعتبر میباشد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }

                            for (int i = 1; i <= kosorat.tedadghest; i++)
                            {
                                kosoratinfo kinfo = new kosoratinfo();
                                kinfo.idkosorat = recId;
                                kinfo.mablagh = kosorat.mablagh / kosorat.tedadghest;
                                kinfo.dore = kosorat.dore;
                                if (!hokmkarmand.isindaterange(DatetimeTools.etop(tarisorate.ToString())))
                                {
                                    MessageBox.Show(" اقساط وارد شده برای این کارمند بیشتر از تاریخ حکم میباشد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }
                                kinfo.tarikh = DatetimeTools.etop(tarisorate.ToString());
                                kinfo.sal = sal;
                                kinfo.mah = mah;
                                cmdinfo.Parameters.AddWithValue("@st", 1);
                                cmdinfo.Parameters.AddWithValue("@idkosorat", recId);
                                cmdinfo.Parameters.AddWithValue("@sal", kinfo.sal);
                                cmdinfo.Parameters.AddWithValue("@dore", kinfo.dore);
                                cmdinfo.Parameters.AddWithValue("@mah", kinfo.mah);
                                cmdinfo.Parameters.AddWithValue("@mablagh", kinfo.mablagh);
                                cmdinfo.ExecuteNonQuery();
                                cmdinfo.Parameters.Clear();
                                mah = mah + 1;
                                tarisorate = tarisorate.AddMonths(1);
                            }
                            if (recId != 0)
                            {
                                kosorat.id = recId;
                                kosoratList.Add(this.kosorat);
                                grdkosorat.DataSource = null;
                                grdkosorat.DataSource = kosoratList.ToList();
                            }

                            MessageBox.Show("کسورات مورد نظر با موفقیت افزوده شد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            addKosoratParameters(cmd, 2);
                            cmd.ExecuteNonQuery();

                            SqlCommand deletecmdinfo = new SqlCommand();
                            deletecmdinfo.Connection = con;
                            deletecmdinfo.CommandType = CommandType.StoredProcedure;
                            deletecmdinfo.CommandTimeout = 15000;
                            deletecmdinfo.CommandText = "kosoratinfo_sp";
                            deletecmdinfo.Parameters.AddWithValue("@st", 2);
                            deletecmdinfo.Parameters.AddWithValue("@idkosorat", kosorat.id);
                            deletecmdinfo.ExecuteNonQuery();

                            SqlCommand cmdinfo = new SqlCommand();
                            cmdinfo.Connection = con;
                            cmdinfo.CommandType = CommandType.StoredProcedure;
                            cmdinfo.CommandTimeout = 15000;
                            cmdinfo.CommandText = "kosoratinfo_sp";

                            DateTime tarisorate = main.ptoe(kosorat.tarikhshoro);
                            DateTime tarikhshoro = main.ptoe(hokmkarmand.tarikhshoro);
                            DateTime tarikhpayan = main.ptoe(hokmkarmand.tarikhpayan);

                            int sal = Convert.ToInt32(kosorat.tarikhshoro.Substring(0, 4));
                            int mah = Convert.ToInt32(kosorat.tarikhshoro.Substring(5, 2));
                            if (tarisorate < tarikhshoro || tarisorate > tarikhpayan)
                            {
                                MessageBox.Show(" تاریخ شروع وارد شده نامعتبر میباشد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            for (int i = 1; i <= kosorat.tedadghest; i++)
                            {
                                kosoratinfo kinfo = new kosoratinfo();
                                kinfo.idkosorat = kosorat.id;
                                kinfo.mablagh = kosorat.mablagh / kosorat.tedadghest;
                                kinfo.dore = kosorat.dore;
                                string tarikh = DatetimeTools.etop(tarisorate.ToString());
                                if (!hokmkarmand.isindaterange(DatetimeTools.etop(tarisorate.ToString())))
                                {
                                    MessageBox.Show(" اقساط وارد شده برای این کارمند بیشتر از تاریخ حکم میباشد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }
                                kinfo.tarikh = DatetimeTools.etop(tarisorate.ToString());
                                kinfo.sal = Convert.ToInt32(kinfo.tarikh.Substring(0, 4));
                                kinfo.mah = mah;
                                cmdinfo.Parameters.AddWithValue("@st", 1);
                                cmdinfo.Parameters.AddWithValue("@idkosorat", kosorat.id);
                                cmdinfo.Parameters.AddWithValue("@sal", kinfo.sal);
                                cmdinfo.Parameters.AddWithValue("@dore", kinfo.dore);
                                cmdinfo.Parameters.AddWithValue("@mah", kinfo.mah);
                                cmdinfo.Parameters.AddWithValue("@mablagh", kinfo.mablagh);
                                cmdinfo.ExecuteNonQuery();
                                cmdinfo.Parameters.Clear();
                                mah = mah + 1;
                                tarisorate = tarisorate.AddMonths(1);
                            }

                            var indexOfvam = kosoratList.FirstOrDefault(k => k.id == kosorat.id);
                            if (indexOfvam != null)
                            {
                                indexOfvam = kosorat;
                                grdkosorat.DataSource = null;
                                grdkosorat.DataSource = kosoratList.ToList();
                            }
                            MessageBox.Show("کسورات مورد نظر با موفقیت ویرایش شد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
                        con.Close();
                    }

                    this.kosorat = new kosorat();
                    this.setbindings();
                    txtkarmand.Clear();
                }
            }
        }

        private void grdkosorat_DoubleClick(object sender, EventArgs e)
        {
            int selectedId = 0;
            int.TryParse(grdkosorat.GetRow().Cells["id"].Value.ToString(), out selectedId);
            if (selectedId != 0)
            {
                kosorat = kosoratList.FirstOrDefault(k => k.id == selectedId);
                txtkarmand.Text = kosorat.karmand.fullname;
                txtonvankosorat.Text = kosorat.onvankosorat.title;
                hokmkarmand = new ahkamkarmand();
                hokmkarmand =  includeData.getLastHokm(kosorat.karmand);
                this.setbindings();
            }
        }

        private void txtkarmand_ButtonClick(object sender, EventArgs e)
        {
            KarmandPicker k = new KarmandPicker(9);
            k.ShowDialog();
            if (k.DialogResult == DialogResult.OK)
            {
                kosorat.idkarmand = k.SelectedKamand.id;
                kosorat.karmand = k.SelectedKamand;
                txtkarmand.Text = this.kosorat.karmand.fullname;
                hokmkarmand =  includeData.getLastHokm(k.SelectedKamand);
                this.setbindings();
                this.cmbonvankosorat_SelectedIndexChanged(sender, e);
            }
        }
        private void cmbonvankosorat_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void txtonvankosorat_ButtonClick(object sender, EventArgs e)
        {
            onvankosoratpicker o = new onvankosoratpicker();
            DialogResult d = o.ShowDialog();
            if (d == DialogResult.OK)
            {
                kosorat.onvankosorat = o.SelectedOnvankosorat;
                kosorat.idonvarnkosorat = o.SelectedOnvankosorat.id;
                txtonvankosorat.Text = kosorat.onvankosorat.title;
            }
        }

        private void btndeletekosorat_Click(object sender, EventArgs e)
        {
            DialogResult d;
            int id = 0;
            d = MessageBox.Show("آیا از حذف کسورات ثبت شده اطمینان دارید", "نرم افزار صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (d == DialogResult.Yes)
            {
                int.TryParse(grdkosorat.GetRow().Cells["id"].Value.ToString(), out id);
                if (id != 0)
                {
                    kosorat = kosoratList.FirstOrDefault(k => k.id == id);
                    SqlConnection con = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "kosorat_sp";
                    cmd.CommandTimeout = 15000;
                    try
                    {
                        con.Open();
                        cmd.Parameters.AddWithValue("@st", 3);
                        cmd.Parameters.AddWithValue("@id", kosorat.id);
                        cmd.ExecuteNonQuery();
                        kosoratList.Remove(kosorat);
                        grdkosorat.CurrentRow.Delete();
                        MessageBox.Show("کسورات مورد نظر حذف گردید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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

                    this.kosorat = new kosorat();
                    this.setbindings();
                    this.txtkarmand.Clear();
                    this.txtonvankosorat.Clear();
                }
            }
        }

        #region appearance

        private void txttarikhshoro_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void txtkarmand_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void txttarikhshoro_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void txtonvankosorat_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void txtkarmand_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void txtonvankosorat_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        #endregion
        private void grdkosorat_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(grdkosorat);
                s.showf(f);
            }
        }

        private void editBox1_ButtonClick(object sender, EventArgs e)
        {
            KarmandPicker k = new KarmandPicker(9);
            k.ShowDialog();
            if (k.DialogResult == DialogResult.OK)
            {
                kosorat.idkarmand = k.SelectedKamand.id;
                kosorat.karmand = k.SelectedKamand;
                txtkarmand.Text = this.kosorat.karmand.fullname;
                hokmkarmand = includeData.getLastHokm(k.SelectedKamand);
                this.setbindings();
                this.cmbonvankosorat_SelectedIndexChanged(sender, e);
            }
        }

        private void txtcodbas_Selectedindexchange(object sender, EventArgs e)
        {
            if (txtcodbas.SelectedIndex != -1)
            {
                this.kosorat.idtafbas = Convert.ToInt32(txtcodbas.SelectedValue.ToString());
            }
            else
            {
                this.kosorat.idtafbas = 0;
            }
        }
        #region windows generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grdkosorat_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmkosorat));
            this.btnclose = new Janus.Windows.EditControls.UIButton();
            this.grdkosorat = new Janus.Windows.GridEX.GridEX();
            this.tlpkosorat = new System.Windows.Forms.TableLayoutPanel();
            this.txtkarmand = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txttarikhshoro = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtmablagh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txttedadghest = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtdore = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtshorohokm = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtpayanhokm = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtonvankosorat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btnsabtkosorat = new Janus.Windows.EditControls.UIButton();
            this.label9 = new System.Windows.Forms.Label();
            this.txtcodbas = new CYVELIN.new_combo();
            this.btndeletekosorat = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdkosorat)).BeginInit();
            this.tlpkosorat.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnclose
            // 
            this.btnclose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnclose.Location = new System.Drawing.Point(692, 505);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(80, 44);
            this.btnclose.TabIndex = 3;
            this.btnclose.Tag = "ex";
            this.btnclose.Text = "خروج";
            this.btnclose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // grdkosorat
            // 
            this.grdkosorat.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grdkosorat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdkosorat.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا " +
    "جهت دسته بندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>" +
    "";
            grdkosorat_DesignTimeLayout.LayoutString = resources.GetString("grdkosorat_DesignTimeLayout.LayoutString");
            this.grdkosorat.DesignTimeLayout = grdkosorat_DesignTimeLayout;
            this.grdkosorat.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextCell;
            this.grdkosorat.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.grdkosorat.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatting;
            this.grdkosorat.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grdkosorat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdkosorat.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.grdkosorat.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grdkosorat.Location = new System.Drawing.Point(12, 116);
            this.grdkosorat.Name = "grdkosorat";
            this.grdkosorat.Size = new System.Drawing.Size(760, 383);
            this.grdkosorat.TabIndex = 8;
            this.grdkosorat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grdkosorat.DoubleClick += new System.EventHandler(this.grdkosorat_DoubleClick);
            this.grdkosorat.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdkosorat_MouseClick);
            // 
            // tlpkosorat
            // 
            this.tlpkosorat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpkosorat.ColumnCount = 12;
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpkosorat.Controls.Add(this.txtkarmand, 1, 0);
            this.tlpkosorat.Controls.Add(this.label5, 0, 3);
            this.tlpkosorat.Controls.Add(this.txttarikhshoro, 1, 3);
            this.tlpkosorat.Controls.Add(this.label6, 2, 3);
            this.tlpkosorat.Controls.Add(this.txtmablagh, 3, 3);
            this.tlpkosorat.Controls.Add(this.label3, 0, 0);
            this.tlpkosorat.Controls.Add(this.label4, 0, 2);
            this.tlpkosorat.Controls.Add(this.label7, 5, 3);
            this.tlpkosorat.Controls.Add(this.txttedadghest, 6, 3);
            this.tlpkosorat.Controls.Add(this.label8, 7, 3);
            this.tlpkosorat.Controls.Add(this.txtdore, 8, 3);
            this.tlpkosorat.Controls.Add(this.label1, 5, 0);
            this.tlpkosorat.Controls.Add(this.txtshorohokm, 6, 0);
            this.tlpkosorat.Controls.Add(this.label2, 7, 0);
            this.tlpkosorat.Controls.Add(this.txtpayanhokm, 8, 0);
            this.tlpkosorat.Controls.Add(this.txtonvankosorat, 1, 2);
            this.tlpkosorat.Controls.Add(this.btnsabtkosorat, 11, 3);
            this.tlpkosorat.Controls.Add(this.label9, 9, 3);
            this.tlpkosorat.Controls.Add(this.txtcodbas, 10, 3);
            this.tlpkosorat.Location = new System.Drawing.Point(12, 12);
            this.tlpkosorat.Name = "tlpkosorat";
            this.tlpkosorat.RowCount = 5;
            this.tlpkosorat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpkosorat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpkosorat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpkosorat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpkosorat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpkosorat.Size = new System.Drawing.Size(760, 98);
            this.tlpkosorat.TabIndex = 7;
            // 
            // txtkarmand
            // 
            this.txtkarmand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtkarmand.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.tlpkosorat.SetColumnSpan(this.txtkarmand, 3);
            this.txtkarmand.Location = new System.Drawing.Point(600, 3);
            this.txtkarmand.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtkarmand.Name = "txtkarmand";
            this.txtkarmand.ReadOnly = true;
            this.txtkarmand.Size = new System.Drawing.Size(57, 21);
            this.txtkarmand.TabIndex = 0;
            this.txtkarmand.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtkarmand.ButtonClick += new System.EventHandler(this.txtkarmand_ButtonClick);
            this.txtkarmand.Enter += new System.EventHandler(this.txtkarmand_Enter);
            this.txtkarmand.Leave += new System.EventHandler(this.txtkarmand_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(694, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "تاریخ شروع:";
            // 
            // txttarikhshoro
            // 
            this.txttarikhshoro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttarikhshoro.Location = new System.Drawing.Point(690, 58);
            this.txttarikhshoro.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txttarikhshoro.Name = "txttarikhshoro";
            this.txttarikhshoro.Size = new System.Drawing.Size(1, 21);
            this.txttarikhshoro.TabIndex = 2;
            this.txttarikhshoro.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txttarikhshoro.Enter += new System.EventHandler(this.txttarikhshoro_Enter);
            this.txttarikhshoro.Leave += new System.EventHandler(this.txttarikhshoro_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(633, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "مبلغ :";
            // 
            // txtmablagh
            // 
            this.txtmablagh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmablagh.Location = new System.Drawing.Point(600, 58);
            this.txtmablagh.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtmablagh.Name = "txtmablagh";
            this.txtmablagh.Size = new System.Drawing.Size(1, 21);
            this.txtmablagh.TabIndex = 3;
            this.txtmablagh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtmablagh.Enter += new System.EventHandler(this.txttarikhshoro_Enter);
            this.txtmablagh.Leave += new System.EventHandler(this.txttarikhshoro_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(715, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "کارمند :";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(676, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "عنوان کسورات :";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(412, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "تعداد قسط :";
            // 
            // txttedadghest
            // 
            this.txttedadghest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttedadghest.Location = new System.Drawing.Point(410, 58);
            this.txttedadghest.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txttedadghest.Name = "txttedadghest";
            this.txttedadghest.Size = new System.Drawing.Size(1, 21);
            this.txttedadghest.TabIndex = 4;
            this.txttedadghest.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txttedadghest.Enter += new System.EventHandler(this.txttarikhshoro_Enter);
            this.txttedadghest.Leave += new System.EventHandler(this.txttarikhshoro_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(357, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "دوره:";
            // 
            // txtdore
            // 
            this.txtdore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdore.Location = new System.Drawing.Point(320, 58);
            this.txtdore.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtdore.Name = "txtdore";
            this.txtdore.Size = new System.Drawing.Size(1, 21);
            this.txtdore.TabIndex = 5;
            this.txtdore.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtdore.Enter += new System.EventHandler(this.txttarikhshoro_Enter);
            this.txtdore.Leave += new System.EventHandler(this.txttarikhshoro_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(414, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "شروع حکم:";
            // 
            // txtshorohokm
            // 
            this.txtshorohokm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtshorohokm.Location = new System.Drawing.Point(410, 3);
            this.txtshorohokm.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtshorohokm.Name = "txtshorohokm";
            this.txtshorohokm.ReadOnly = true;
            this.txtshorohokm.Size = new System.Drawing.Size(1, 21);
            this.txtshorohokm.TabIndex = 4;
            this.txtshorohokm.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtshorohokm.Enter += new System.EventHandler(this.txttarikhshoro_Enter);
            this.txtshorohokm.Leave += new System.EventHandler(this.txttarikhshoro_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(333, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "پایان حکم:";
            // 
            // txtpayanhokm
            // 
            this.txtpayanhokm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtpayanhokm.Location = new System.Drawing.Point(320, 3);
            this.txtpayanhokm.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtpayanhokm.Name = "txtpayanhokm";
            this.txtpayanhokm.ReadOnly = true;
            this.txtpayanhokm.Size = new System.Drawing.Size(1, 21);
            this.txtpayanhokm.TabIndex = 4;
            this.txtpayanhokm.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtpayanhokm.Enter += new System.EventHandler(this.txttarikhshoro_Enter);
            this.txtpayanhokm.Leave += new System.EventHandler(this.txttarikhshoro_Leave);
            // 
            // txtonvankosorat
            // 
            this.txtonvankosorat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtonvankosorat.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.tlpkosorat.SetColumnSpan(this.txtonvankosorat, 3);
            this.txtonvankosorat.Location = new System.Drawing.Point(600, 30);
            this.txtonvankosorat.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtonvankosorat.Name = "txtonvankosorat";
            this.txtonvankosorat.ReadOnly = true;
            this.txtonvankosorat.Size = new System.Drawing.Size(57, 21);
            this.txtonvankosorat.TabIndex = 2;
            this.txtonvankosorat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtonvankosorat.ButtonClick += new System.EventHandler(this.txtonvankosorat_ButtonClick);
            this.txtonvankosorat.Enter += new System.EventHandler(this.txtonvankosorat_Enter);
            this.txtonvankosorat.Leave += new System.EventHandler(this.txtonvankosorat_Leave);
            // 
            // btnsabtkosorat
            // 
            this.btnsabtkosorat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnsabtkosorat.Location = new System.Drawing.Point(20, 57);
            this.btnsabtkosorat.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnsabtkosorat.Name = "btnsabtkosorat";
            this.btnsabtkosorat.Size = new System.Drawing.Size(77, 20);
            this.btnsabtkosorat.TabIndex = 6;
            this.btnsabtkosorat.Text = "ثبت";
            this.btnsabtkosorat.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnsabtkosorat.Click += new System.EventHandler(this.btnsabtkosorat_Click);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(214, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "حساب بستانکار:";
            // 
            // txtcodbas
            // 
            this.txtcodbas.Location = new System.Drawing.Point(103, 57);
            this.txtcodbas.Name = "txtcodbas";
            this.txtcodbas.SelectedIndex = -1;
            this.txtcodbas.SelectedValue = 0;
            this.txtcodbas.Size = new System.Drawing.Size(94, 23);
            this.txtcodbas.TabIndex = 9;
            this.txtcodbas.Selectedindexchange += new System.EventHandler(this.txtcodbas_Selectedindexchange);
            // 
            // btndeletekosorat
            // 
            this.btndeletekosorat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btndeletekosorat.Location = new System.Drawing.Point(606, 505);
            this.btndeletekosorat.Name = "btndeletekosorat";
            this.btndeletekosorat.Size = new System.Drawing.Size(80, 44);
            this.btndeletekosorat.TabIndex = 9;
            this.btndeletekosorat.Tag = "de";
            this.btndeletekosorat.Text = "حذف";
            this.btndeletekosorat.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btndeletekosorat.Click += new System.EventHandler(this.btndeletekosorat_Click);
            // 
            // frmkosorat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.grdkosorat);
            this.Controls.Add(this.tlpkosorat);
            this.Controls.Add(this.btndeletekosorat);
            this.Controls.Add(this.btnclose);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmkosorat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کسورات";
            this.Load += new System.EventHandler(this.frmkosorat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdkosorat)).EndInit();
            this.tlpkosorat.ResumeLayout(false);
            this.tlpkosorat.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Janus.Windows.EditControls.UIButton btnclose;
        private Janus.Windows.GridEX.GridEX grdkosorat;
        private System.Windows.Forms.TableLayoutPanel tlpkosorat;
        private Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox txtkarmand;
        private Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox txttarikhshoro;
        private Label label6;
        private Janus.Windows.GridEX.EditControls.EditBox txtmablagh;
        private Label label7;
        private Janus.Windows.GridEX.EditControls.EditBox txttedadghest;
        private Label label4;
        private Label label8;
        private Janus.Windows.EditControls.UIButton btndeletekosorat;
        private Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox txtshorohokm;
        private Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox txtonvankosorat;
        private CYVELIN.models.kosorat _kosorat;        private System.Collections.Generic.List<CYVELIN.models.kosorat> _kosoratList;        private CYVELIN.models.ahkamkarmand _hokmkarmand;


        public CYVELIN.models.kosorat kosorat
        {
            get { return _kosorat; }
            set { _kosorat = value; }
        }


        public  System.Collections.Generic.List<CYVELIN.models.kosorat> kosoratList
        {
            get { return _kosoratList; }
            set { _kosoratList = value; }
        }


        public ahkamkarmand hokmkarmand
        {
            get { return _hokmkarmand; }
            set { _hokmkarmand = value; }
        }

        private Janus.Windows.GridEX.EditControls.EditBox txtdore;
        private Janus.Windows.GridEX.EditControls.EditBox txtpayanhokm;
        private Janus.Windows.EditControls.UIButton btnsabtkosorat;
        private Label label9;
        private new_combo txtcodbas;
    }
}
