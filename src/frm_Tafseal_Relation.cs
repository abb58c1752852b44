/*
 * A form that links each relation row returned by taf_relation_sp to one tafseal record chosen
 * from a drop-down list. The constructor fills Relations, and the Load handler then builds one
 * label and one ComboBox per relation row, in row order. Each ComboBox lists candidate tafseal
 * records, filtered by the row's ID_KOL, and preselects the row's CurrentValueID. Saving checks
 * that every list has a distinct selection and resets the flag columns of tafseal. It then writes
 * each row's ActiveValue into its RelatedFieldName column on the chosen record and recomputes
 * st_taf. Saving depends on ComboBoxes[a] matching Relations row a, so Load must have run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYVELIN.myclass;

namespace CYVELIN
{
    /// <summary>
    /// Builds its rows at run time from database content, so how many rows it shows depends on
    /// Relations.
    /// </summary>
    public class frm_Tafseal_Relation : orginal1
    {
        private Janus.Windows.EditControls.UIButton btn_save;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label lbl_title2;
        private System.Windows.Forms.Label lbl_title1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Janus.Windows.EditControls.UIButton bt_coding;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The form's shared connection, opened and closed around each database step. Every handler
        /// closes it in finally if it is still open.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Relation rows, read by column name: title, ID_KOL, CurrentValueID, RelatedFieldName, ID,
        /// ActiveValue. Row index a pairs with ComboBoxes[a].
        /// </summary>
        DataSet Relations = new DataSet();
        List<int> TafsealID = new List<int>();
        /// <summary>
        /// One drop-down per Relations row, in the same order, filled in Tafseal_Relation_Load.
        /// </summary>
        List<ComboBox> ComboBoxes = new List<ComboBox>();

        /// <summary>
        /// Fills Relations before Load runs. On a SqlException it shows the message and logs it
        /// with code "3", and Relations keeps no rows, so Load builds no rows either.
        /// </summary>
        public frm_Tafseal_Relation()
        {
            try
            {
                InitializeComponent();
                conn.Open();
                SqlCommand cmd_field = conn.CreateCommand();
                cmd_field.CommandText = "taf_relation_sp";
                cmd_field.CommandTimeout = 15000;
                cmd_field.CommandType = CommandType.StoredProcedure;
                // The same procedure is called with st 1 and 2 elsewhere in this form. Mode 3 is
                // the one whose result feeds the relation rows read below.
                cmd_field.Parameters.AddWithValue("@st", 3);
                SqlDataAdapter adp = new SqlDataAdapter(cmd_field);
                Relations.Clear();
                adp.Fill(Relations);
                conn.Close();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg ( ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "taf_relation_sp", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "frm_Tafseal_Relation", extention.setlenformsg (ex.Message), "");

            }

            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
            }
        }

        /// <summary>
        /// Wired to btn_save.Click. It does the same work as button2_Click_1.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            update_tafseal();
        }

        /// <summary>
        /// Runs in three phases: validate every selection, reset the flag columns across tafseal,
        /// then write one value per relation row and recompute st_taf. A validation failure returns
        /// before any database write.
        /// </summary>
        private void update_tafseal() // Update Tafseals & Tafseal_Relation Tables
        {
            try
            {
                List<string> values = new List<string>();
                foreach (var item in ComboBoxes)
                {
                    // SelectedIndex -1 means no item was picked. One empty list stops the whole
                    // save with a warning.
                    if (item.SelectedIndex != -1)
                    {
                        var vv = ((ComboboxItem)item.Items[item.SelectedIndex]).Value;
                        values.Add(vv);
                    }
                    else
                    {
                        MessageBox.Show("تمام سرفصل ها باید دارای مقدار مشخص باشند", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                // Rejects duplicate picks. For example, values {"5","7","5"} give a count of 3 but
                // 2 distinct, so the save stops: one tafseal record cannot serve two relations.
                if (values.Count != values.Distinct().Count())
                {
                    MessageBox.Show("نباید مقدار تکراری انتخاب شود", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                List<string> rfields = new List<string>();
                for (int r = 0; r < Relations.Tables[0].Rows.Count; r++)
                {
                    // Collects the column names that the relation rows control, so all of them can
                    // be zeroed before reassignment.
                    rfields.Add(Relations.Tables[0].Rows[r]["RelatedFieldName"].ToString().Trim());
                }
                var sql = "update tafseal set ";
                // For RelatedFieldName values "a", "b", "a" the statement becomes "update tafseal
                // set a=0,b=0," and the Remove below drops the trailing comma. With no relation
                // rows, only the trailing space is removed, the statement has no column list, and
                // the SqlException branch handles it.
                foreach (var item in rfields.Distinct().ToArray())
                {
                    sql += item + "=0,";
                }
                sql = sql.Remove(sql.Length - 1);
                // Rows with st_taf 30 or 31 keep their current flag values.
                sql += "  where st_taf<>30 and st_taf<>31";
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();
                // Clears every stut=0 relation's current value, so a relation skipped in the loop
                // below ends with CurrentValueID null.
                cmd.CommandText = "Update tafseal_Relation set CurrentValueID = null where stut=0";
                cmd.ExecuteNonQuery();
                // Each pair below first resets a flag on all other rows and then sets it on one
                // st_taf class. After these steps, nonaghd_bas is 1 only where st_taf is 22, and
                // both ctrl_avma flags are 1 only where st_taf is 14.
                cmd.CommandText = "Update tafseal set nonaghd_bas=0 where st_taf<>22";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Update tafseal set nonaghd_bas=1 where st_taf=22";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Update tafseal set ctrl_avma_bay=0,ctrl_avma_sell=0 where st_taf<>14";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Update tafseal set ctrl_avma_bay=1,ctrl_avma_sell=1 where st_taf=14";
                cmd.ExecuteNonQuery();
                conn.Close();
                // Indexes Relations rows with the ComboBoxes count, so it relies on Load having
                // created exactly one list per row in the same order.
                for (int a = 0; a < ComboBoxes.Count; a++)
                {
                    string fieldname = Relations.Tables[0].Rows[a]["RelatedFieldName"].ToString().Trim();
                    var pkID = int.Parse(Relations.Tables[0].Rows[a]["ID"].ToString().Trim());
                    var selectedvalue = int.Parse(Relations.Tables[0].Rows[a]["ActiveValue"].ToString().Trim());
                    // The selected item's Value holds the id column of the chosen tafseal record,
                    // as a string.
                    var selected_id = ((ComboboxItem)ComboBoxes[a].Items[ComboBoxes[a].SelectedIndex]).Value;
                    conn.Open();
                    cmd = conn.CreateCommand();
                    // The column name is placed in the text because SQL parameters can carry
                    // values but not column names. The value and id go in as parameters.
                    cmd.CommandText = string.Format("update tafseal set {0}=@value where id = @id", fieldname);
                    cmd.Parameters.AddWithValue("@value", selectedvalue);
                    cmd.Parameters.AddWithValue("@id", selected_id);
                    // Added now so that the second command text, run on this same command object,
                    // finds @pkid already bound.
                    cmd.Parameters.AddWithValue("@pkid", pkID);
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.Text;
                    // When the item value is the string "null", both updates are skipped. The
                    // field then stays 0 and CurrentValueID stays null from the resets above.
                    if (selected_id != "null") cmd.ExecuteNonQuery();
                    // Records which tafseal id this relation row now points to. The stut=0
                    // condition matches the reset done earlier.
                    cmd.CommandText = "Update Tafseal_Relation set CurrentValueID = @id Where stut=0 and  ID = @pkid";
                    if (selected_id != "null") cmd.ExecuteNonQuery();
                    conn.Close();
                }
                conn.Open();
                cmd = conn.CreateCommand();
                // Recomputes st_taf from the flags. Because this runs before the next statement, a
                // row with both ctrl_anbargardani=1 and ctrl_avma_bay=1 ends at 14, not 15.
                cmd.CommandText = string.Format("update tafseal set st_taf=15 where ctrl_anbargardani =1");
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();
                cmd.CommandText = string.Format("update tafseal set st_taf=14 where ctrl_avma_bay = 1");
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg ( ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "button2_Click", extention.setlenformsg(ex.Message), "8");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "button2_Click", extention.setlenformsg(ex.Message), "");
            }

            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
            }
            MessageBox.Show("بروز رسانی کدهای تفضیل انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Uses its own connection rather than the shared conn. It calls the procedure in mode 1
        /// and logs SQL errors with code "1".
        /// </summary>
        private void fill_obdato_tab()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();
            try
            {
                cmd.Connection = cn;
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "taf_relation_sp";
                cmd.Parameters.AddWithValue("st", 1);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
             
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message).ToString(), "حسابداری صبا");
                run_sp.set_exception_log(this.Name, "taf_relation_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "fill_obdato", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                if (cn.State == ConnectionState.Open) cn.Close();
            }
        }

        /// <summary>
        /// Calls the procedure in mode 2 with the given id and sel_obdato. It returns false after
        /// logging any error and true when the call completes.
        /// </summary>
        private bool update_taf_obdato(int id, int sel_obdato) // update obdato relation to TafSeal
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.Connection = cn;
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "taf_relation_sp";
                cmd.Parameters.AddWithValue("st", 2);
                cmd.Parameters.AddWithValue("id", id);
                cmd.Parameters.AddWithValue("sel_obdato", sel_obdato);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message).ToString(), "حسابداری صبا");
                run_sp.set_exception_log(this.Name, "taf_relation_sp", extention.setlenformsg(ex.Message), "2");
                if (cn.State == ConnectionState.Open) cn.Close();
                return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "update_taf_obdato", extention.setlenformsg(ex.Message), "");
                if (cn.State == ConnectionState.Open) cn.Close();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the form's dynamic rows from Relations and a single query of candidate tafseal
        /// records.
        /// </summary>
        private void Tafseal_Relation_Load(object sender, EventArgs e) //Fill ComboBoxes of the Form
        {
            try
            {
                ComboBoxes.Clear();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // Candidates are records with stut<>1, idprc<=0 and is_cast=0, sorted by nam. They
                // are loaded once and filtered per relation row below.
                cmd.CommandText = "select * from tafseal where stut<>1 and idprc<=0 and is_cast=0 order by nam ";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.Text;
                DataSet ds = new DataSet();
                SqlDataAdapter adp = new SqlDataAdapter(cmd);                
                ds.Clear();
                adp.Fill(ds);
                conn.Close();
                for (int a = 0; a < Relations.Tables[0].Rows.Count; a++)
                {
                    string t = Relations.Tables[0].Rows[a]["title"].ToString();
                    var idkol=int.Parse(Relations.Tables[0].Rows[a]["ID_KOL"].ToString());
                    string tv = Relations.Tables[0].Rows[a]["CurrentValueID"].ToString();
                    Label lbl = new Label();
                    // Each row sits (a+1)*30 pixels below the header label, whose Y is 19. Row 0
                    // lands at Y=49, and row 2 at Y=109.
                    lbl.Location = new System.Drawing.Point(this.lbl_title1.Location.X, (this.lbl_title1.Location.Y) + ((a + 1) * 30));
                    lbl.Size = new System.Drawing.Size(this.lbl_title1.Width, lbl_title1.Height);
                    lbl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    lbl.Text = t;
                    lbl.Font = new System.Drawing.Font("tahoma", 10F);
                    lbl.BackColor = Color.White;
                    lbl.TextAlign = ContentAlignment.MiddleLeft;
                    lbl.BorderStyle = BorderStyle.Fixed3D;
                    this.panel1.Controls.Add(lbl);
                    // Mirrors each title into the single column of dataSet1's table.
                    dataSet1.Tables[0].Rows.Add(new object[] { t });
                    ComboBox comboBoxes = new ComboBox();
                    comboBoxes.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBoxes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    comboBoxes.Font = new System.Drawing.Font("tahoma", 10F);
                    comboBoxes.Size = new System.Drawing.Size(this.lbl_title1.Width, this.lbl_title1.Height);
                    // Aligned under the second header and 2 pixels above its label, so each list
                    // lines up with its title.
                    comboBoxes.Location = new System.Drawing.Point(this.lbl_title2.Location.X, (lbl.Location.Y) - 2);
                    // A nonzero ID_KOL limits the list to candidates whose idkol matches, compared
                    // as strings. Zero offers every candidate.
                    if (idkol != 0)
                    foreach (var record in ds.Tables[0].AsEnumerable().Where(record => record["idkol"].ToString() ==idkol.ToString()).ToArray())
                    {
                        ComboboxItem item = new ComboboxItem(record["nam"].ToString(), record["id"].ToString());
                        comboBoxes.Items.Add(item);
                    }
                    else
                        foreach (var record in ds.Tables[0].AsEnumerable().Select(record => record).ToArray())
                        {
                            ComboboxItem item = new ComboboxItem(record["nam"].ToString(), record["id"].ToString());
                            comboBoxes.Items.Add(item);
                        }
                    // Starts unselected. If CurrentValueID matches no item, including a null value
                    // read as an empty string, the list stays empty and saving is refused until
                    // the user picks one.
                    comboBoxes.SelectedIndex = -1;
                    for (int i = 0; i < comboBoxes.Items.Count; i++)
                    {
                        // Compares trimmed id strings, so padding in either column does not block
                        // the preselection.
                        if (((ComboboxItem)comboBoxes.Items[i]).Value.Trim() == tv.Trim())
                        {
                            comboBoxes.SelectedIndex = i;
                            break;
                        }
                    }
                    // Added in row order, which keeps ComboBoxes[a] paired with Relations row a
                    // for update_tafseal.
                    this.ComboBoxes.Add(comboBoxes);
                    this.panel1.Controls.Add(comboBoxes);
                }
                fill_obdato_tab();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg ( ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Tafseal_Relation_Load", extention.setlenformsg(ex.Message), "8");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "Tafseal_Relation_Load", extention.setlenformsg(ex.Message), "");
            }

            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
            }
            // Runs after the try/finally, so it also runs when loading failed.
            CYVELIN.myclass.s.frm_load(this);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void frm_Tafseal_Relation_Shown(object sender, EventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e) // close window
        {
            this.Close();
        }

        private void update_taf_obdato()
        {
        }

        /// <summary>
        /// Same work as button2_Click: runs the full save.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            update_tafseal();
        }

        private void bt_coding_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the coding form only when mainclass.cup(520) returns true. Otherwise it
                // warns and returns.
                if (!mainclass.cup(520))
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                var frm = new frmAccountingCoding();
                s.showf(frm);


            }
            catch (Exception ex)
            {
                main.global_exception(ex, 11227);
            }
        }

        private void frm_Tafseal_Relation_FormClosing(object sender, FormClosingEventArgs e)
        {

            s.save_form_setting(this);
        }

        private void frm_Tafseal_Relation_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. btn_save.Click goes to button2_Click, lbl_title1.Click to label2_Click,
        /// and the form's Load to Tafseal_Relation_Load, which builds the dynamic rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_save = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.lbl_title2 = new System.Windows.Forms.Label();
            this.lbl_title1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.bt_coding = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_save.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_save.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.AboveText;
            this.btn_save.Location = new System.Drawing.Point(832, 508);
            this.btn_save.Name = "btn_save";
            this.btn_save.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_save.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_save.Size = new System.Drawing.Size(60, 60);
            this.btn_save.TabIndex = 0;
            this.btn_save.Tag = "sa";
            this.btn_save.Text = "ذخیره";
            this.btn_save.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_save.Click += new System.EventHandler(this.button2_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.AboveText;
            this.btn_exit.Location = new System.Drawing.Point(712, 508);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Column1";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.panel1.Controls.Add(this.lbl_title2);
            this.panel1.Controls.Add(this.lbl_title1);
            this.panel1.Location = new System.Drawing.Point(7, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(886, 498);
            this.panel1.TabIndex = 15;
            // 
            // lbl_title2
            // 
            this.lbl_title2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_title2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_title2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_title2.Location = new System.Drawing.Point(56, 19);
            this.lbl_title2.Name = "lbl_title2";
            this.lbl_title2.Size = new System.Drawing.Size(378, 20);
            this.lbl_title2.TabIndex = 17;
            this.lbl_title2.Text = "سر فصل تفصیلی مورد استفاده";
            this.lbl_title2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_title1
            // 
            this.lbl_title1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_title1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_title1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_title1.Location = new System.Drawing.Point(472, 19);
            this.lbl_title1.Name = "lbl_title1";
            this.lbl_title1.Size = new System.Drawing.Size(383, 20);
            this.lbl_title1.TabIndex = 16;
            this.lbl_title1.Text = "نوع عملیات";
            this.lbl_title1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_title1.Click += new System.EventHandler(this.label2_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(14, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(910, 601);
            this.tabControl1.TabIndex = 16;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.bt_coding);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.btn_exit);
            this.tabPage1.Controls.Add(this.btn_save);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(902, 574);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "تفضیل";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // bt_coding
            // 
            this.bt_coding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_coding.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_coding.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_coding.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.AboveText;
            this.bt_coding.Location = new System.Drawing.Point(772, 508);
            this.bt_coding.Name = "bt_coding";
            this.bt_coding.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_coding.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_coding.Size = new System.Drawing.Size(60, 60);
            this.bt_coding.TabIndex = 1;
            this.bt_coding.Tag = "co";
            this.bt_coding.Text = "کدینگ";
            this.bt_coding.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_coding.Click += new System.EventHandler(this.bt_coding_Click);
            // 
            // frm_Tafseal_Relation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 619);
            this.Controls.Add(this.tabControl1);
            this.Name = "frm_Tafseal_Relation";
            this.Text = "ارتباط سرفصل حسابداری تفضیلی با ثبت اتوماتیک";
            this.Load += new System.EventHandler(this.Tafseal_Relation_Load);
            this.Shown += new System.EventHandler(this.frm_Tafseal_Relation_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Tafseal_Relation_FormClosing);
            this.Resize += new System.EventHandler(this.frm_Tafseal_Relation_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
