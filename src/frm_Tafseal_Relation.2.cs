/*
 * A form that maps each relation row to one tafseal record picked by the user and writes that
 * mapping back to the database. The constructor loads the relation rows into Relations with
 * taf_relation_sp mode 3. The Load handler then builds one label and one combo box per row, in row
 * order, and keeps the combo boxes in ComboBoxes. Saving checks the selections, resets the mapped
 * flag columns across tafseal, and then writes each row's column and CurrentValueID. Combo box i
 * and Relations.Tables[0].Rows[i] must stay aligned, because update_tafseal pairs them by index
 * only.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;

namespace CYVELIN
{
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
        /// Shared by the constructor, update_tafseal and the Load handler; each step opens it, runs
        /// its commands and closes it, and every finally block closes it if an exception left it
        /// open.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Relation rows from mode 3; Tables[0] supplies title, ID_KOL, CurrentValueID,
        /// RelatedFieldName, ID and ActiveValue, read by the Load handler and by update_tafseal.
        /// </summary>
        DataSet Relations = new DataSet();
        List<int> TafsealID = new List<int>();
        /// <summary>
        /// One combo box per relation row, added in the same order as Relations.Tables[0].Rows by
        /// the Load handler.
        /// </summary>
        List<ComboBox> ComboBoxes = new List<ComboBox>();
        public frm_Tafseal_Relation()
        {
            try
            {
                InitializeComponent();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "taf_relation_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Mode 3 of taf_relation_sp returns the relation rows that drive both the
                // generated controls and the save.
                cmd.Parameters.AddWithValue("@st", 3);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                // Clears any earlier rows so the fill leaves only this result set in Relations.
                Relations.Clear();
                adp.Fill(Relations);
                conn.Close();
            }
            catch (SqlException ex)
            {
                // A database error is shown and logged with code "3"; any other exception is only
                // logged, and in both cases Relations may be left empty.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "taf_relation_sp", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex) { run_sp.set_exception_log(this.Name, "frm_Tafseal_Relation", ex.Message.setlenformsg(), ""); }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
            }

        }

        private void button2_Click(object sender, EventArgs e)
        {
            update_tafseal();
        }
        /// <summary>
        /// Validates every combo box, resets the mapped flag columns and relation values, writes
        /// each selected mapping, and then recomputes st_taf from the control flags. The statements
        /// run one after another without a transaction, so an error partway through leaves the
        /// earlier updates in place.
        /// </summary>
        private void update_tafseal()
        {
            try
            {
                List<string> lst_temp = new List<string>();
                // The first combo box with no selection shows a warning and returns before any
                // database write.
                foreach (ComboBox TempComboBox in ComboBoxes)
                {
                    if (TempComboBox.SelectedIndex != -1)
                    {
                        // Value holds the tafseal id, as a string, set when the Load handler built
                        // the item.
                        string idStr = ((ComboboxItem)TempComboBox.Items[TempComboBox.SelectedIndex]).Value;
                        lst_temp.Add(idStr);
                    }
                    else
                    {
                        MessageBox.Show("تمام سرفصل ها باید دارای مقدار مشخص باشند", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }

                // Rejects a tafseal used by two rows; for example ids 5, 7, 5 give a count of 3
                // and a distinct count of 2.
                if (lst_temp.Count != lst_temp.Distinct().Count())
                {
                    MessageBox.Show("نباید مقدار تکراری انتخاب شود", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                //کلیه سر فصلهای مرتبط رو به صفر برگردان
                List<string> all_columns = new List<string>();
                // Collects the RelatedFieldName column of every relation row so that each mapped
                // flag column can be cleared in one statement.
                for (int i = 0; i < Relations.Tables[0].Rows.Count; i++)
                {
                    all_columns.Add(Relations.Tables[0].Rows[i]["RelatedFieldName"].ToString().Trim());
                }
                string alternative_default = "update tafseal set ";
                // For columns A, B, A this builds "update tafseal set A=0,B=0,". The next line
                // drops the trailing comma, and the line after it appends the st_taf filter that
                // leaves types 30 and 31 untouched.
                foreach (string s in all_columns.Distinct().ToArray())
                {
                    alternative_default += s + "=0,";
                }
                alternative_default = alternative_default.Remove(alternative_default.Length - 1);
                alternative_default += "  where st_taf<>30 and st_taf<>31";
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = alternative_default;
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();
                //پاک کردن مقدار فعلی سر فصلهای مرتبط
                cmd.CommandText = "Update tafseal_Relation set CurrentValueID = null where stut=0";
                cmd.ExecuteNonQuery();
                // Each flag is reset on every record and then set only for its own st_taf: 22 for
                // nonaghd_bas and 14 for the two ctrl_avma columns.
                cmd.CommandText = "Update tafseal set nonaghd_bas=0 where st_taf<>22";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Update tafseal set nonaghd_bas=1 where st_taf=22";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Update tafseal set ctrl_avma_bay=0,ctrl_avma_sell=0 where st_taf<>14";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Update tafseal set ctrl_avma_bay=1,ctrl_avma_sell=1 where st_taf=14";
                cmd.ExecuteNonQuery();
                conn.Close();

                // Row i of Relations is paired with combo box i; both were built in the same order
                // by the Load handler.
                for (int i = 0; i < ComboBoxes.Count; i++)
                {
                    string fieldName = Relations.Tables[0].Rows[i]["RelatedFieldName"].ToString().Trim();
                    int SefrID = int.Parse(Relations.Tables[0].Rows[i]["ID"].ToString().Trim());
                    int status = int.Parse(Relations.Tables[0].Rows[i]["ActiveValue"].ToString().Trim());
                    string TafsealID = ((ComboboxItem)ComboBoxes[i].Items[ComboBoxes[i].SelectedIndex]).Value;

                    conn.Open();
                    cmd = conn.CreateCommand();
                    // A column name cannot be passed as a parameter, so RelatedFieldName is
                    // formatted into the text, while the value and the record id go in as
                    // parameters.
                    cmd.CommandText = string.Format("update tafseal set {0}=@status where id = @id", fieldName);
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@status", status);
                    cmd.Parameters.AddWithValue("@id", TafsealID);
                    // Parameters stay on cmd when CommandText changes, so the relation update
                    // below reuses @id and @sefr_id.
                    cmd.Parameters.AddWithValue("@sefr_id", SefrID);
                    // An item whose Value is the string "null" skips both updates for that row.
                    if (TafsealID != "null")
                        cmd.ExecuteNonQuery();
                    cmd.CommandText = "Update Tafseal_Relation set CurrentValueID = @id Where stut=0 and  ID = @sefr_id";
                    if (TafsealID != "null")
                        cmd.ExecuteNonQuery();
                    conn.Close();
                }
                // Runs after the mapping loop so that it sees the flags just written. The
                // ctrl_avma_bay update runs second, so a record with both flags set ends with
                // st_taf 14.
                conn.Open();
                cmd = conn.CreateCommand();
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
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "button2_Click", ex.Message.setlenformsg(), "8");
            }
            catch (Exception ex) { run_sp.set_exception_log(this.Name, "button2_Click", ex.Message.setlenformsg(), ""); }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
            }

            // Sits after the catch blocks, so it also appears after an exception was caught; only
            // the validation returns above skip it.
            MessageBox.Show("بروز رسانی کدهای تفضیل انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

        }

        /// <summary>
        /// Runs taf_relation_sp mode 1 on its own connection and fills the local DataSet dt.
        /// </summary>
        private void fill_obdato_tab()
        {
            // Uses a local connection, which hides the conn field inside this method.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet dt = new DataSet();
            try
            {
                cmd.Connection = conn;
                conn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "taf_relation_sp";
                cmd.Parameters.AddWithValue("st", 1);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg().ToString(), "حسابداری صبا");
                run_sp.set_exception_log(this.Name, "taf_relation_sp", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex){ run_sp.set_exception_log(this.Name, "fill_obdato", ex.Message.setlenformsg(), ""); }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
            }
        }
        /// <summary>
        /// Mode st=2 with one id and sel_obdato. Returns false after any error, once it has been
        /// shown or logged.
        /// </summary>
        private bool update_taf_obdato(int id, int sel_obdato)
        {
            // Uses a local connection, which hides the conn field inside this method.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.Connection = conn;
                conn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "taf_relation_sp";
                cmd.Parameters.AddWithValue("st", 2);
                cmd.Parameters.AddWithValue("id", id);
                cmd.Parameters.AddWithValue("sel_obdato", sel_obdato);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg().ToString(), "حسابداری صبا");
                run_sp.set_exception_log(this.Name, "taf_relation_sp", ex.Message.setlenformsg(), "2");
                // On the error paths the connection is closed here before returning false.
                if (conn.State == ConnectionState.Open) conn.Close();
                return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "update_taf_obdato", ex.Message.setlenformsg(), "");
                if (conn.State == ConnectionState.Open) conn.Close();
                return false;
            }
            return true;
        }

        private void Tafseal_Relation_Load(object sender, EventArgs e)
        {
            try
            {
                // Starts from an empty list so ComboBoxes matches only the rows built in this
                // pass.
                ComboBoxes.Clear();
                conn.Open();
                SqlCommand cmdtafseal = conn.CreateCommand();
                // Loads the candidate tafseal records once; every combo box below draws its items
                // from this one set.
                cmdtafseal.CommandText = "select * from tafseal where stut<>1 and idprc<=0 and is_cast=0 order by nam ";
                cmdtafseal.CommandTimeout = 15000;
                cmdtafseal.CommandType = CommandType.Text;
                DataSet dstafseal = new DataSet();
                SqlDataAdapter adp = new SqlDataAdapter(cmdtafseal);
                dstafseal.Clear();
                adp.Fill(dstafseal);
                conn.Close();
                for (int i = 0; i < Relations.Tables[0].Rows.Count; i++)
                {
                    string LabelText = Relations.Tables[0].Rows[i]["title"].ToString();
                    // A nonzero ID_KOL limits the items to records whose idkol matches, compared
                    // as strings; 0 offers every loaded record.
                    int commandID = int.Parse(Relations.Tables[0].Rows[i]["ID_KOL"].ToString());
                    string selectedValue = Relations.Tables[0].Rows[i]["CurrentValueID"].ToString();
                    Label lbl = new Label();
                    // Each row sits 30 pixels below the previous one; with lbl_title1 at Y=19, row
                    // 0 lands at 49 and row 1 at 79.
                    lbl.Location = new System.Drawing.Point(this.lbl_title1.Location.X, this.lbl_title1.Location.Y + ((i + 1) * 30));
                    lbl.Size = new System.Drawing.Size(lbl_title1.Width, lbl_title1.Height);
                    lbl.RightToLeft = RightToLeft.Yes;
                    lbl.Text = LabelText;
                    lbl.Font = new System.Drawing.Font("tahoma", 10F);
                    lbl.BackColor = System.Drawing.Color.White;
                    lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbl.BorderStyle = BorderStyle.Fixed3D;
                    this.panel1.Controls.Add(lbl);
                    // Adds the row title to dataSet1's single column.
                    dataSet1.Tables[0].Rows.Add(new object[] { LabelText });
                    ComboBox cmb = new ComboBox();
                    cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmb.RightToLeft = RightToLeft.Yes;
                    cmb.Font = new System.Drawing.Font("tahoma", 10F);
                    cmb.Size = new System.Drawing.Size(lbl_title1.Width, lbl_title1.Height);
                    // Aligns the combo box under lbl_title2, 2 pixels above the label so the two
                    // sit level.
                    cmb.Location = new System.Drawing.Point(this.lbl_title2.Location.X, lbl.Location.Y - 2);
                    if (commandID != 0)
                    {
                        foreach (DataRow record in dstafseal.Tables[0].AsEnumerable().Where(record => record["idkol"].ToString() == commandID.ToString()).ToArray())
                        {
                            ComboboxItem item = new ComboboxItem(record["nam"].ToString(), record["id"].ToString());
                            cmb.Items.Add(item);
                        }
                    }
                    else
                    {
                        foreach (DataRow record in dstafseal.Tables[0].AsEnumerable().Select(record => record).ToArray())
                        {
                            ComboboxItem item = new ComboboxItem(record["nam"].ToString(), record["id"].ToString());
                            cmb.Items.Add(item);
                        }
                    }
                    // Preselects the item whose id matches CurrentValueID. If none matches, or the
                    // value is empty, the box stays at -1 and saving is refused until the user
                    // picks one.
                    cmb.SelectedIndex = -1;
                    for (int j = 0; j < cmb.Items.Count; j++)
                        if (((ComboboxItem)cmb.Items[j]).Value.Trim() == selectedValue.Trim())
                        {
                            cmb.SelectedIndex = j;
                            break;
                        }
                    this.ComboBoxes.Add(cmb);
                    this.panel1.Controls.Add(cmb);
                }
                fill_obdato_tab();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Tafseal_Relation_Load", ex.Message.setlenformsg(), "8");
            }
            catch (Exception ex) { run_sp.set_exception_log(this.Name, "Tafseal_Relation_Load", ex.Message.setlenformsg(), ""); }
            finally
            {
                if (conn.State == ConnectionState.Open) conn.Close();
            }
            // Called after the try, so it runs even when loading failed.
            myclass.s.frm_load(this);




        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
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

        private void button1_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void update_taf_obdato()
        {

        }

        /// <summary>
        /// Also saves by calling update_tafseal, the same as button2_Click.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            update_tafseal();
        }
        private void bt_coding_Click(object sender, EventArgs e)
        {
            try
            {
                // Permission 520 is checked before the coding form is created; without it the user
                // gets an error message and nothing opens.
                if (!mainclass.cup(520)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
                Form frm = new frmAccountingCoding();
                myclass.s.showf(frm);
            }
            catch (Exception ex) { main.global_exception(ex, 11227); }

        }

        /// <summary>
        /// Stores the form's settings through myclass.s when the form closes.
        /// </summary>
        private void frm_Tafseal_Relation_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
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
        /// Builds the fixed controls. btn_save runs button2_Click, btn_exit closes the form, and
        /// bt_coding opens the coding form. Load, Shown, FormClosing and Resize are hooked to the
        /// handlers above. The Load handler copies its row X positions and sizes from lbl_title1
        /// and lbl_title2.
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
            this.btn_save.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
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
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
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
            this.bt_coding.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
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
