/*
 * A form for maintaining onvankari records (title and codtafseal) through onvankari_sp, where @st
 * selects the action: 4 reads all rows, 1 inserts and returns @outid, 2 updates by id, and 3
 * deletes by id. On load it creates an empty current record and list, binds the two text boxes to
 * that record and fills the grid. Save validates the record against the tlpmain controls, then
 * inserts or updates depending on its id. Afterwards it always starts a fresh empty record and
 * rebinds. Double-click loads a grid row into the editor, and delete removes the row from the
 * database, the list and the grid.
 */
using Janus.Windows.GridEX;
using CYVELIN.models;
using CYVELIN.Validations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN.Forms
{
    public class frmonvankari : Form
    {
        private TableLayoutPanel tlpmain;
        private Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox txttitle;
        private Janus.Windows.EditControls.UIButton btnsabt;
        private GridEX grdonvanshoghli;
        private Janus.Windows.EditControls.UIButton btnclose;
        private Janus.Windows.EditControls.UIButton btndelete;
        private Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox txttafseal;
        private IContainer components = null;

        /// <summary>
        /// The record the text boxes are bound to. It is replaced after each save or delete, so
        /// setbindings must run again after every replacement.
        /// </summary>
        public onvankari onvanshoghli { get; set; }
        /// <summary>
        /// In-memory copy of the rows. The grid is rebound to a ToList snapshot of it after each
        /// change.
        /// </summary>
        public List<onvankari> onvanshoghliList { get; set; }
        public frmonvankari()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Existing bindings are cleared first, because adding a second binding to the same Text
        /// property throws. OnPropertyChanged pushes each edit into the record immediately, and Tag
        /// holds the bound property name.
        /// </summary>
        private void setbindings()
        {
            txttitle.DataBindings.Clear();
            txttitle.DataBindings.Add("Text", onvanshoghli, "title", false, DataSourceUpdateMode.OnPropertyChanged);
            txttitle.Tag = "title";

            txttafseal.DataBindings.Clear();
            txttafseal.DataBindings.Add("Text", onvanshoghli, "codtafseal", false, DataSourceUpdateMode.OnPropertyChanged);
            txttafseal.Tag = "codtafseal";
        }
        private void loaddata()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "onvankari_sp";
            try
            {
                con.Open();
                cmd.Parameters.AddWithValue("@st", 4);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    onvankari shoghli = new onvankari();
                    shoghli.id = (int)dr["id"];
                    shoghli.title = dr["title"].ToString();
                    // codtafseal is cast directly to int, so the column must hold a non-null
                    // integer.
                    shoghli.codtafseal = (int)dr["codtafseal"];
                    onvanshoghliList.Add(shoghli);
                }
                // Setting DataSource to null first forces the grid to rebind completely to the new
                // snapshot.
                grdonvanshoghli.DataSource = null;
                grdonvanshoghli.DataSource = onvanshoghliList.ToList();
            }
            catch (SqlException sex)
            {
                run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", sex.Message, "2");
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
        private void btnsabt_Click(object sender, EventArgs e)
        {
            Validation<onvankari> v = new Validation<onvankari>();
            v.validate(onvanshoghli, tlpmain.Controls);
            // When validation fails nothing is sent to the database and the typed values stay in
            // place.
            if (v.IsValid)
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "onvankari_sp";
                try
                {
                    con.Open();
                    // An id of 0 marks a record that is not yet stored, so it is inserted; any
                    // other id is updated.
                    if (onvanshoghli.id == 0)
                    {
                        cmd.Parameters.AddWithValue("@st", 1);
                        cmd.Parameters.AddWithValue("@title", onvanshoghli.title);
                        cmd.Parameters.AddWithValue("@codtafseal", onvanshoghli.codtafseal);
                        SqlParameter outpooid = new SqlParameter();
                        outpooid.ParameterName = "@outid";
                        outpooid.Value = 0;
                        outpooid.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(outpooid);
                        cmd.ExecuteNonQuery();
                        // The new id is read from the output parameter before the record is added
                        // to the list, so the list entry carries its database id.
                        onvanshoghli.id = (int)cmd.Parameters["@outid"].Value;
                        MessageBox.Show("عنوان شغلی مورد نظر باموفقیت افزوده شد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // The list holds this same object. Because the finally block then points
                        // onvanshoghli at a new record, later typing does not change this entry.
                        onvanshoghliList.Add(onvanshoghli);
                        grdonvanshoghli.DataSource = null;
                        grdonvanshoghli.DataSource = onvanshoghliList.ToList();
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@st", 2);
                        cmd.Parameters.AddWithValue("@id", onvanshoghli.id);
                        cmd.Parameters.AddWithValue("@title", onvanshoghli.title);
                        cmd.Parameters.AddWithValue("@codtafseal", onvanshoghli.codtafseal);
                        cmd.ExecuteNonQuery();
                        MessageBox.Show("عنوان شغلی مورد نظر باموفقیت ویرایش شد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // A record loaded by double-click is already the list's own object, so its
                        // edits are visible after the rebind below.
                        onvankari shoghli = onvanshoghliList.FirstOrDefault(o => o.id == onvanshoghli.id);
                        if (shoghli != null)
                        {
                            shoghli = onvanshoghli;
                            grdonvanshoghli.DataSource = null;
                            grdonvanshoghli.DataSource = onvanshoghliList.ToList();
                        }
                    }
                }
                catch (SqlException sex)
                {
                    run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", sex.Message, "2");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
                }
                finally
                {
                    con.Close();
                    // The finally block also runs after a failed save, so the typed values are
                    // discarded in either case.
                    onvanshoghli = new onvankari();
                    setbindings();
                }
            }
        }
        private void frmonvanshoghli_Load(object sender, EventArgs e)
        {
            onvanshoghli = new onvankari();
            onvanshoghliList = new List<onvankari>();
            setbindings();
            loaddata();
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The warning appears before the row is checked, even if its id later parses to 0.
        /// </summary>
        private void grdonvanshoghli_DoubleClick(object sender, EventArgs e)
        {
            if (grdonvanshoghli.Row > -1)
            {
                MessageBox.Show("درصورت تغییر عنوان کار سایر مقادیر ذخیره شده با این عنوان نیز تغییر میکنند , برای جلوگیری از این کار توصیه میشود یک عنوان کار جدید را تعریف نمایید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                int id = 0;
                int.TryParse(grdonvanshoghli.GetRow().Cells["id"].Value.ToString(), out id);
                if (id != 0)
                {
                    // Binds the editor to the list's own object, so edits change that entry
                    // directly before any save.
                    onvanshoghli = onvanshoghliList.FirstOrDefault(o => o.id == id);
                    setbindings();
                }
            }
        }
        private void btndelete_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("آیا نسبت به حذف عنوان شغلی انتخاب شده اطمینان دارید", "نرم افزار صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            // Confirmation is asked first, and the current row is checked only after the user
            // answers Yes.
            if (result == DialogResult.Yes && grdonvanshoghli.Row > -1)
            {
                int id = 0;
                int.TryParse(grdonvanshoghli.GetRow().Cells["id"].Value.ToString(), out id);
                if (id != 0)
                {
                    onvankari shoghli = onvanshoghliList.FirstOrDefault(o => o.id == id);
                    SqlConnection con = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 15000;
                    cmd.CommandText = "onvankari_sp";
                    try
                    {
                        con.Open();
                        cmd.Parameters.AddWithValue("@st", 3);
                        cmd.Parameters.AddWithValue("@id", shoghli.id);
                        cmd.ExecuteNonQuery();

                        // The list entry and grid row are removed only after the stored procedure
                        // succeeds. On an error they remain and the error is only logged.
                        onvanshoghliList.Remove(shoghli);
                        grdonvanshoghli.CurrentRow.Delete();
                        MessageBox.Show("عنوان شغلی مورد نظر باموفقیت حذف شد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    catch (SqlException sex)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", sex.Message, "2");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
                    }
                    finally
                    {
                        con.Close();
                        // Delete resets the editor to an empty record just as save does.
                        onvanshoghli = new onvankari();
                        setbindings();
                    }
                }
            }
        }

        /// <summary>
        /// Disposes designer-created components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a five-column table: label, title box, label, codtafseal box and a fixed
        /// 77-pixel column for the save button. The two text-box columns share the remaining width
        /// equally at 50 percent each. It also wires the click, double-click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout grdonvanshoghli_DesignTimeLayout = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmonvanshoghli));
            this.tlpmain = new TableLayoutPanel();
            this.label1 = new Label();
            this.txttitle = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btnsabt = new Janus.Windows.EditControls.UIButton();
            this.label2 = new Label();
            this.txttafseal = new Janus.Windows.GridEX.EditControls.EditBox();
            this.grdonvanshoghli = new GridEX();
            this.btnclose = new Janus.Windows.EditControls.UIButton();
            this.btndelete = new Janus.Windows.EditControls.UIButton();
            this.tlpmain.SuspendLayout();
            ((ISupportInitialize)(this.grdonvanshoghli)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpmain
            // 
            this.tlpmain.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tlpmain.ColumnCount = 5;
            this.tlpmain.ColumnStyles.Add(new ColumnStyle());
            this.tlpmain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpmain.ColumnStyles.Add(new ColumnStyle());
            this.tlpmain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpmain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77F));
            this.tlpmain.Controls.Add(this.label1, 0, 0);
            this.tlpmain.Controls.Add(this.txttitle, 1, 0);
            this.tlpmain.Controls.Add(this.btnsabt, 4, 0);
            this.tlpmain.Controls.Add(this.label2, 2, 0);
            this.tlpmain.Controls.Add(this.txttafseal, 3, 0);
            this.tlpmain.Location = new Point(12, 12);
            this.tlpmain.Name = "tlpmain";
            this.tlpmain.RowCount = 1;
            this.tlpmain.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlpmain.Size = new Size(760, 49);
            this.tlpmain.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(717, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "عنوان :";
            // 
            // txttitle
            // 
            this.txttitle.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txttitle.Location = new Point(462, 14);
            this.txttitle.Margin = new Padding(3, 3, 20, 3);
            this.txttitle.Name = "txttitle";
            this.txttitle.Size = new Size(249, 21);
            this.txttitle.TabIndex = 1;
            this.txttitle.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // btnsabt
            // 
            this.btnsabt.Anchor = AnchorStyles.Left;
            this.btnsabt.Location = new Point(3, 14);
            this.btnsabt.Name = "btnsabt";
            this.btnsabt.Size = new Size(71, 20);
            this.btnsabt.TabIndex = 3;
            this.btnsabt.TabStop = false;
            this.btnsabt.Text = "ثبت";
            this.btnsabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnsabt.Click += new EventHandler(this.btnsabt_Click);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(352, 18);
            this.label2.Name = "label2";
            this.label2.Size = new Size(87, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "کد تفضیل هزینه :";
            // 
            // txttafseal
            // 
            this.txttafseal.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txttafseal.Location = new Point(97, 14);
            this.txttafseal.Margin = new Padding(3, 3, 20, 3);
            this.txttafseal.Name = "txttafseal";
            this.txttafseal.Size = new Size(249, 21);
            this.txttafseal.TabIndex = 1;
            this.txttafseal.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // grdonvanshoghli
            // 
            this.grdonvanshoghli.AllowColumnDrag = false;
            this.grdonvanshoghli.AllowEdit = InheritableBoolean.False;
            this.grdonvanshoghli.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdonvanshoghli_DesignTimeLayout.LayoutString = resources.GetString("grdonvanshoghli_DesignTimeLayout.LayoutString");
            this.grdonvanshoghli.DesignTimeLayout = grdonvanshoghli_DesignTimeLayout;
            this.grdonvanshoghli.EnterKeyBehavior = EnterKeyBehavior.None;
            this.grdonvanshoghli.FocusStyle = FocusStyle.Solid;
            this.grdonvanshoghli.GridLineStyle = GridLineStyle.Solid;
            this.grdonvanshoghli.GroupByBoxVisible = false;
            this.grdonvanshoghli.HideSelection = HideSelection.HighlightInactive;
            this.grdonvanshoghli.Location = new Point(12, 67);
            this.grdonvanshoghli.Name = "grdonvanshoghli";
            this.grdonvanshoghli.Size = new Size(760, 454);
            this.grdonvanshoghli.TabIndex = 1;
            this.grdonvanshoghli.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grdonvanshoghli.DoubleClick += new EventHandler(this.grdonvanshoghli_DoubleClick);
            // 
            // btnclose
            // 
            this.btnclose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnclose.Location = new Point(692, 529);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(80, 20);
            this.btnclose.TabIndex = 3;
            this.btnclose.TabStop = false;
            this.btnclose.Text = "خروج";
            this.btnclose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnclose.Click += new EventHandler(this.btnclose_Click);
            // 
            // btndelete
            // 
            this.btndelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btndelete.Location = new Point(606, 529);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new Size(80, 20);
            this.btndelete.TabIndex = 3;
            this.btndelete.TabStop = false;
            this.btndelete.Text = "حذف";
            this.btndelete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btndelete.Click += new EventHandler(this.btndelete_Click);
            // 
            // frmonvankari
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.grdonvanshoghli);
            this.Controls.Add(this.tlpmain);
            this.Controls.Add(this.btndelete);
            this.Controls.Add(this.btnclose);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.MinimumSize = new Size(800, 600);
            this.Name = "frmonvanshoghli";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تعریف عنوان کار";
            this.Load += new EventHandler(this.frmonvanshoghli_Load);
            this.tlpmain.ResumeLayout(false);
            this.tlpmain.PerformLayout();
            ((ISupportInitialize)(this.grdonvanshoghli)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
