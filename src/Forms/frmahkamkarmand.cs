/*
 * Lets the user edit one employee decree and save or delete it through the ahkamkarmand_sp stored
 * procedure. The constructor scans the ahkamkarmand model by reflection and keeps its amount
 * properties, each paired with the int property holding its flag code. Load builds a grid from
 * those lists: title, amount, and insurance and tax boxes, with the property name in a hidden key
 * column. read_form walks the grid back and uses that key to find each property, copying amounts
 * and repacked flags into hokm; addparameters then sends every listed amount and flag as a
 * procedure parameter. Grid, write-back and procedure call all come from these lists, so a new
 * marked amount on the model appears in all three and needs a matching procedure parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using CYVELIN.models;
using CYVELIN.Validations.CustomAttributes;
using Janus.Windows.GridEX;

namespace CYVELIN.Forms
{
    /// <summary>
    /// One employee's decree (حکم): its dates, probation flag, description and the amounts of
    /// each pay heading with whether insurance and tax apply to it (the model's mb* codes, see
    /// ahkamkarmand.ConvertIntToBool). frmReportAhkam opens it with a decree it has loaded with
    /// its branch, job title, type and custom titles, and only when hokm.canEdit. It closes with
    /// OK after a save and with Abort after the decree is deleted. A decree with id 0 is new and
    /// is inserted. ahkamkarmand_sp st 1 inserts (returning @outid), st 2 updates and st 3
    /// deletes, as karkardkarmand_sp does for a work record.
    /// </summary>
    public partial class frmahkamkarmand : orginal1
    {
        /// <summary>
        /// The decree being edited. read_form and the insert write into this same object, so after
        /// OK it holds the saved values and the new id.
        /// </summary>
        private readonly ahkamkarmand hokm;

        /// <summary>
        /// The amount properties in the order the model declares them, each with its mb* code.
        /// </summary>
        private readonly List<PropertyInfo> amounts = new List<PropertyInfo>();
        /// <summary>
        /// Maps an amount's property name to the int property that holds its insurance and tax
        /// code. Amounts without such a property have no entry here, so their grid boxes are never
        /// read back or sent.
        /// </summary>
        private readonly Dictionary<string, PropertyInfo> flags = new Dictionary<string, PropertyInfo>();

        /// <summary>
        /// Amounts whose column in ahkamkarmand_sp has another name than the property.
        /// </summary>
        private static readonly Dictionary<string, string> columns = new Dictionary<string, string>
        {
            { "motalebatkhodroshakhsi", "motalebatmahanekhodroshakhsi" }
        };

        /// <summary>
        /// The property lists are built once, in the constructor, and Load, read_form and
        /// addparameters all rely on them being filled before they run.
        /// </summary>
        public frmahkamkarmand(ahkamkarmand hokm)
        {
            this.hokm = hokm;
            InitializeComponent();
            foreach (PropertyInfo p in typeof(ahkamkarmand).GetProperties())
            {
                // Only writable long properties marked with NumberSepratorAttribute count as
                // amounts. A long field without that attribute never appears in the grid and is
                // not sent by addparameters.
                if (p.PropertyType != typeof(long) || !p.CanWrite) continue;
                if (p.GetCustomAttributes(typeof(Validations.CustomRules.NumberSepratorAttribute), true).Length == 0) continue;
                amounts.Add(p);
                // The flag is looked up by adding the mb prefix to the amount's name, so an amount
                // named X pairs with mbX when the model has it.
                PropertyInfo mb = typeof(ahkamkarmand).GetProperty("mb" + p.Name);
                // bimesahmkarmand is the one amount whose flag does not follow the prefix rule; it
                // shares mbbimekarmand.
                if (p.Name == "bimesahmkarmand") mb = typeof(ahkamkarmand).GetProperty("mbbimekarmand");
                // A flag is kept only when it is an int, because Load and addparameters cast its
                // value with (int).
                if (mb != null && mb.PropertyType == typeof(int)) flags[p.Name] = mb;
            }
        }

        /// <summary>
        /// Returns the grid title for an amount. For a sayer amount it first tries the matching
        /// t-prefixed property (sayerX reads tsayerX), so a custom title stored on the decree wins.
        /// Otherwise it uses the Caption attribute, and failing that the bare property name.
        /// </summary>
        private string caption(PropertyInfo p)
        {
            if (p.Name.StartsWith("sayer"))
            {
                PropertyInfo t = typeof(ahkamkarmand).GetProperty("t" + p.Name);
                string title = t == null ? "" : Convert.ToString(t.GetValue(hokm, null));
                // An empty or missing custom title falls through to the attribute caption.
                if (!string.IsNullOrEmpty(title)) return title;
            }
            object[] c = p.GetCustomAttributes(typeof(Caption), true);
            return c.Length > 0 ? ((Caption)c[0]).Title : p.Name;
        }

        private void frmahkamkarmand_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            lbl_karmand_v.Text = hokm.karmandFullname;
            lbl_idhokm_v.Text = hokm.idhokm.ToString();
            lbl_typehokm_v.Text = hokm.strtypehokm;
            // Without a branch object the label stays blank instead of showing strbakhsh.
            lbl_shakhe_v.Text = hokm.shakhe != null ? hokm.strbakhsh : "";
            lbl_onvan_v.Text = hokm.titleshoghli;
            txt_tarikhshoro.Text = hokm.tarikhshoro;
            txt_tarikhpayan.Text = hokm.tarikhpayan;
            chk_isazmayeshi.Checked = hokm.isazmayeshi;
            txt_sharh.Text = hokm.sharh;
            // A decree that is not stored yet has nothing to delete.
            btn_delete.Enabled = hokm.id != 0;

            DataTable t = new DataTable();
            // The hidden key column holds the property name; read_form uses it to find which
            // property each row writes.
            t.Columns.Add("key");
            t.Columns.Add("عنوان");
            t.Columns.Add("مبلغ", typeof(long));
            t.Columns.Add("بیمه", typeof(bool));
            t.Columns.Add("مالیات", typeof(bool));
            foreach (PropertyInfo p in amounts)
            {
                bool bime = false, maliat = false;
                PropertyInfo mb;
                if (flags.TryGetValue(p.Name, out mb))
                {
                    // ConvertIntToBool unpacks the stored code into the bime and maliat booleans
                    // shown as the two check boxes. Amounts without a flag show both boxes
                    // unchecked.
                    Dictionary<string, bool> f = hokm.ConvertIntToBool((int)mb.GetValue(hokm, null));
                    bime = f["bime"];
                    maliat = f["maliat"];
                }
                t.Rows.Add(p.Name, caption(p), (long)p.GetValue(hokm, null), bime, maliat);
            }
            grd_amounts.DataSource = t;
            grd_amounts.RootTable.Columns["key"].Visible = false;
            // Titles come from the model, so only the amount and the two boxes are editable.
            grd_amounts.RootTable.Columns["عنوان"].EditType = EditType.NoEdit;
            grd_amounts.RootTable.Columns["بیمه"].EditType = EditType.CheckBox;
            grd_amounts.RootTable.Columns["مالیات"].EditType = EditType.CheckBox;
        }

        /// <summary>
        /// Copies the boxes and the grid into the model; false, with the message shown, when a
        /// value is not acceptable.
        /// </summary>
        private bool read_form()
        {
            // These fields are written into hokm before any check runs, so hokm already holds the
            // typed text even when validation below fails.
            hokm.tarikhshoro = txt_tarikhshoro.Text.Trim();
            hokm.tarikhpayan = txt_tarikhpayan.Text.Trim();
            hokm.isazmayeshi = chk_isazmayeshi.Checked;
            hokm.sharh = txt_sharh.Text.Trim();
            if (!main.isdatep(hokm.tarikhshoro) || !main.isdatep(hokm.tarikhpayan))
            {
                MessageBox.Show("تاریخ وارد شده نامعتبر می باشد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            // IsDaterangeValid reports its reason through ownedErrors. Only the first message is
            // shown, and the list is cleared so old messages do not reappear on the next attempt.
            if (!hokm.IsDaterangeValid)
            {
                MessageBox.Show(hokm.ownedErrors.Count > 0 ? hokm.ownedErrors[0] : "تاریخ وارد شده نامعتبر می باشد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                hokm.ownedErrors.Clear();
                return false;
            }
            for (int i = 0; i < grd_amounts.RowCount; i++)
            {
                GridEXRow r = grd_amounts.GetRow(i);
                // The row's key is a property name taken from the model in Load, so GetProperty
                // finds the same property again.
                PropertyInfo p = typeof(ahkamkarmand).GetProperty(r.Cells["key"].Value.ToString());
                long v;
                // Amounts must parse as whole numbers from 0 to 999,999,999,999 (twelve nines). An
                // empty cell turns into an empty string and fails TryParse, so "-5", "" and
                // 1000000000000 are all rejected. Rows before the bad one have already been
                // written into hokm.
                if (!long.TryParse(Convert.ToString(r.Cells["مبلغ"].Value), out v) || v < 0 || v > 999999999999)
                {
                    MessageBox.Show("مبلغ " + r.Cells["عنوان"].Value + " نامعتبر می باشد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
                p.SetValue(hokm, v, null);
                PropertyInfo mb;
                if (flags.TryGetValue(p.Name, out mb))
                {
                    // A box left as DBNull is not a bool, so it counts as unchecked.
                    bool bime = r.Cells["بیمه"].Value is bool && (bool)r.Cells["بیمه"].Value;
                    bool maliat = r.Cells["مالیات"].Value is bool && (bool)r.Cells["مالیات"].Value;
                    // ConvertBoolToint packs the two booleans back into the single code stored in
                    // the mb property.
                    mb.SetValue(hokm, hokm.ConvertBoolToint(bime, maliat), null);
                }
            }
            return true;
        }

        private void addparameters(SqlCommand cmd, int state)
        {
            cmd.Parameters.AddWithValue("@st", state);
            cmd.Parameters.AddWithValue("@id", hokm.id);
            cmd.Parameters.AddWithValue("@idkarmand", hokm.idkarmand);
            cmd.Parameters.AddWithValue("@idhokm", hokm.idhokm);
            cmd.Parameters.AddWithValue("@tarikhshoro", hokm.tarikhshoro);
            cmd.Parameters.AddWithValue("@tarikhpayan", hokm.tarikhpayan);
            // A null decree type is sent as DBNull.Value, so the procedure receives SQL NULL.
            cmd.Parameters.AddWithValue("@typehokm", (object)hokm.idtypehokm ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@idgrouhshoghli", hokm.idgrouhshoghli);
            cmd.Parameters.AddWithValue("@sal", hokm.sal);
            // Null text fields are sent as empty strings rather than NULL.
            cmd.Parameters.AddWithValue("@sharh", hokm.sharh ?? "");
            cmd.Parameters.AddWithValue("@shakhe", hokm.idshakhe);
            cmd.Parameters.AddWithValue("@idonvanshoghl", hokm.idonvanshoghl);
            cmd.Parameters.AddWithValue("@shahrmahalkhedmat", hokm.shahrmahalkhedmat ?? "");
            cmd.Parameters.AddWithValue("@isazmayeshi", hokm.isazmayeshi);
            foreach (PropertyInfo p in amounts)
            {
                // Most amounts use their property name as the parameter name; the columns map
                // supplies the different name where the procedure's column differs.
                string col = columns.ContainsKey(p.Name) ? columns[p.Name] : p.Name;
                cmd.Parameters.AddWithValue("@" + col, (long)p.GetValue(hokm, null));
            }
            // Each flag parameter is named after its mb property itself, for example
            // @mbbimekarmand.
            foreach (PropertyInfo mb in flags.Values)
                cmd.Parameters.AddWithValue("@" + mb.Name, (int)mb.GetValue(hokm, null));
        }

        private void btn_sabt_Click(object sender, EventArgs e)
        {
            // If any value is rejected, nothing is sent and the form stays open with the user's
            // input.
            if (!read_form()) return;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandText = "ahkamkarmand_sp";
            // CommandTimeout is in seconds.
            cmd.CommandTimeout = 15000;
            cmd.CommandType = CommandType.StoredProcedure;
            try
            {
                cn.Open();
                if (hokm.id == 0)
                {
                    addparameters(cmd, 1);
                    // For an insert, the procedure returns the new key through @outid, and hokm.id
                    // takes it. If parsing fails, the id stays 0.
                    SqlParameter param = new SqlParameter("@outid", SqlDbType.BigInt);
                    param.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(param);
                    cmd.ExecuteNonQuery();
                    int id = 0;
                    int.TryParse(cmd.Parameters["@outid"].Value.ToString(), out id);
                    hokm.id = id;
                }
                else
                {
                    // An existing decree is updated with the same full parameter set, under st 2.
                    addparameters(cmd, 2);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ahkamkarmand_sp", ex.Message, "1/2");
                return;
            }
            finally
            {
                // The connection is closed on every path, including the early return from the
                // catch.
                cn.Close();
            }
            // OK tells the caller that hokm was saved.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (hokm.id == 0) return;
            // canEdit is checked again here because the message states the decree is already in
            // use and cannot be changed.
            if (!hokm.canEdit)
            {
                MessageBox.Show("از این حکم استفاده شده است و امکان ویرایش آن وجود ندارد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // No is the default button, so pressing Enter on the question does not delete.
            if (MessageBox.Show("آیا از حذف حکم انتخابی اطمینان دارید", "نرم افزار صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand("ahkamkarmand_sp", cn);
            cmd.CommandTimeout = 15000;
            cmd.CommandType = CommandType.StoredProcedure;
            try
            {
                cn.Open();
                // Deleting needs only the state and the key; no other decree fields are sent.
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@id", hokm.id);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ahkamkarmand_sp", ex.Message, "3");
                return;
            }
            finally
            {
                cn.Close();
            }
            // Abort, rather than OK, tells the caller the decree no longer exists.
            DialogResult = DialogResult.Abort;
            Close();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txt_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void txt_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void frmahkamkarmand_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape leaves through the same path as the exit button, closing with Cancel.
            if (e.KeyCode == Keys.Escape)
                btn_exit_Click(sender, e);
        }

        private void frmahkamkarmand_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form's settings are saved while it is closing, before frm_close runs in
            // FormClosed.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void frmahkamkarmand_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
    }
}
