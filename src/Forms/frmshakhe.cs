/*
 * Shows a Windows Forms editor for "shakhe" records, each linked to a section chosen from a combo
 * box. On load it fills ShakheList and Zrihozelist through includeData and binds the editors to
 * the current Shakhe object. Saving and deleting both call the stored procedure shakhe_sp, with
 * the @st parameter choosing the action. After each save or delete the form replaces Shakhe with a
 * fresh object and calls setbindings again, because the existing bindings still point at the
 * previous object.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Janus.Windows.GridEX;
using CYVELIN.models;

using System.Data;
using System.Drawing;
using System.Collections.Generic;
using CYVELIN.Validations;
using System.Data.SqlClient;
using CYVELIN.myclass;
using CYVELIN.tools;
using CYVELIN.Forms;

namespace CYVELIN.Forms
{
    public class frmshakhe : Form
    {
        private GridEX grd_shakhe;
        private TableLayoutPanel tlp_main;
        private Janus.Windows.GridEX.EditControls.EditBox txt_codmarkazHazine;
        private Label label3;
        private Label label2;
        private Label label1;
        private Janus.Windows.EditControls.UIComboBox cmbbakhsh;
        private Janus.Windows.GridEX.EditControls.EditBox txt_namshakhe;
        private Janus.Windows.EditControls.UIButton btn_AddOrEdit;
        private Janus.Windows.EditControls.UIButton btnclose;
        private Janus.Windows.EditControls.UIButton btndelete;

        private System.ComponentModel.IContainer components = null;

        #region Properties
        private Shakhe tt;
        /// <summary>
        /// The record being edited. The double-click handler sets it to the same instance that is
        /// stored in ShakheList, so edits typed into the bound controls change that list entry
        /// directly. Save and delete replace it with a new instance.
        /// </summary>
        public Shakhe Shakhe
        {
            get
            {
                return tt;
            }
            set
            {
                tt = value;
            }
        }

        
        private System.ComponentModel.BindingList<Shakhe> tu;
        /// <summary>
        /// Data source for grd_shakhe, which setbindings attaches through data binding on this
        /// property.
        /// </summary>
        public System.ComponentModel.BindingList<Shakhe> ShakheList
        {
            get
            {
                return tu;
            }
            set
            {
                tu = value;
            }
        }

        
        private List<zirhoze> tw;
        /// <summary>
        /// Rows for cmbbakhsh. setbindings reads this list, so it must be filled before setbindings
        /// is first called.
        /// </summary>
        public List<zirhoze> Zrihozelist
        {
            get
            {
                return tw;
            }
            set
            {
                tw = value;
            }
        }
        #endregion

        public frmshakhe()
        {
            InitializeComponent();
        }

        #region Tools
        /// <summary>
        /// Must run again every time Shakhe is replaced, because every binding captures the object
        /// it was created against. Each binding is cleared first so repeated calls do not add
        /// duplicate bindings to a control.
        /// </summary>
        private void setbindings()
        {
            txt_namshakhe.DataBindings.Clear();
            txt_namshakhe.DataBindings.Add("Text", Shakhe, "title", false, DataSourceUpdateMode.OnPropertyChanged);
            // Each editor's Tag holds its bound property name. These controls sit in
            // tlp_main.Controls, which btn_AddOrEdit_Click passes to Validation.
            txt_namshakhe.Tag = "title";

            txt_codmarkazHazine.DataBindings.Clear();
            txt_codmarkazHazine.DataBindings.Add("Text", Shakhe, "codmarkazhazine", false, DataSourceUpdateMode.OnPropertyChanged);
            txt_codmarkazHazine.Tag = "codmarkazhazine";

            grd_shakhe.DataBindings.Clear();
            grd_shakhe.DataBindings.Add("DataSource", this, "ShakheList",false, DataSourceUpdateMode.OnPropertyChanged);

            cmbbakhsh.DataSource = this.Zrihozelist;
            cmbbakhsh.ValueMember = "id";
            cmbbakhsh.DisplayMember = "namzirhoze";

            cmbbakhsh.DataBindings.Clear();
            // Unlike the text bindings, this one enables formatting (true), so the combo's
            // SelectedValue can be converted to and from idzirhoze.
            cmbbakhsh.DataBindings.Add("SelectedValue", Shakhe, "idzirhoze",true, DataSourceUpdateMode.OnPropertyChanged);
            cmbbakhsh.Tag = "idzirhoze";
        }
        #endregion

        #region Events

        /// <summary>
        /// Grid settings are restored only when globalvarable.grid_setting is true. Both lists are
        /// loaded before setbindings because it reads Zrihozelist for the combo and ShakheList for
        /// the grid.
        /// </summary>
        private void frmshakhe_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);

            if (globalvarable.grid_setting == true)
            {
                grd_shakhe.LoadComponentSettings();
            }

            this.Zrihozelist = new List<zirhoze>();
            this.Zrihozelist = tools.includeData.GetAllZrihoze();

            this.ShakheList = new System.ComponentModel.BindingList<Shakhe>(tools.includeData.GetAllShakhe());

            this.Shakhe = new Shakhe();
            setbindings();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_AddOrEdit_Click(object sender, EventArgs e)
        {
            if (this.Shakhe.idzirhoze == 0 & this.Shakhe.idzirhoze != null)
            {
                MessageBox.Show("لطفا یک بخش را انتخاب نمایید", "نرم افزار نمونه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Validation<Shakhe> va = new Validation<Shakhe>();
                va.validate(Shakhe, tlp_main.Controls);

                if (va.IsValid == true)
                {
                    SqlConnection cn = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // Timeout is in seconds, so 15000 is a little over four hours.
                    cmd.CommandTimeout = 15000;
                    cmd.CommandText = "shakhe_sp";

                    try
                    {
                        cn.Open();

                        // Add-----------------------------
                        if (Shakhe.id == 0)
                        {
                            addparameters(cmd, 1);
                            cmd.ExecuteNonQuery();
                            int idout = 0;
                            // Reads the id that the procedure returns in @outid. If the value does
                            // not parse, idout stays 0 and the new record keeps id 0.
                            int.TryParse(cmd.Parameters["@outid"].Value.ToString(), out idout);

                            this.Shakhe.id = idout;

                            // includezirhoze runs before the record is added to the list and the
                            // grid refreshes. The grid gets a List copy from ToList, not the
                            // BindingList itself.
                            tools.includeData.includezirhoze(Shakhe);
                            this.ShakheList.Add(this.Shakhe);
                            grd_shakhe.DataSource = this.ShakheList.ToList();
                            // The add branch ends by giving Shakhe a fresh object, so the edit
                            // test below now reads that new object's id.
                            this.Shakhe = new Shakhe();
                            setbindings();
                            cmbbakhsh.SelectedValue = null;
                        }
                        //Edit-----------------------------
                        if (this.Shakhe.id != 0)
                        {
                            addparameters(cmd, 2);
                            cmd.ExecuteNonQuery();

                            // After a double-click, Shakhe is already the list's own instance, so
                            // the grid row holds the edited values without being copied back.
                            Shakhe selshakhe = this.ShakheList.FirstOrDefault(a => a.id == this.Shakhe.id);
                            selshakhe = this.Shakhe;

                            tools.includeData.includezirhoze(selshakhe);

                            grd_shakhe.DataSource = null;
                        }
                    }
                    catch (SqlException sqlErr)
                    {
                        // SQL errors and all other errors are only written to the log with the
                        // form name, and the user sees no message. The finally block still clears
                        // the form whether the call failed or succeeded.
                        run_sp.set_exception_log(this.Name,"CYVELIN_kargah_sp", sqlErr.Message, "2");
                    }
                    catch (Exception err)
                    {
                        run_sp.set_exception_log(this.Name,"CYVELIN_kargah_sp", err.Message, "2");
                    }
                    finally
                    {
                        cn.Close();
                        this.Shakhe = new Shakhe();
                        setbindings();
                    }
                }
            }
        }

        private void addparameters(SqlCommand cmd, int state)
        {
            cmd.Parameters.AddWithValue("@idzirhoze", this.Shakhe.idzirhoze);

            cmd.Parameters.AddWithValue("@id", this.Shakhe.id);
            cmd.Parameters.AddWithValue("@st", state);
            cmd.Parameters.AddWithValue("@title", this.Shakhe.title);
            cmd.Parameters.AddWithValue("@codmarkazhazine", this.Shakhe.codmarkazhazine);
            SqlParameter parm = new SqlParameter();
            parm.ParameterName = "@outid";
            parm.Value = 0;
            parm.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(parm);
        }

        /// <summary>
        /// Loads the record in the grid's current row into the editors. The id comes from that
        /// row's "id" cell; if it does not parse, id stays 0 and nothing changes.
        /// </summary>
        private void grd_shakhe_DoubleClick(object sender, EventArgs e)
        {
            int id = 0;
            Int32.TryParse(grd_shakhe.GetRow().Cells["id"].Value.ToString(), out id);

            if (id != 0)
            {
                this.Shakhe = new Shakhe();
                var shakhe = ShakheList.FirstOrDefault(a => a.id == id);
                this.Shakhe = shakhe;

                setbindings();
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            DialogResult i = MessageBox.Show("آیا از حذف ردیف مورد نظر اطمینان دارید ", "نرم افزار نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (i == DialogResult.Yes)
            {
                int id = 0;
                Int32.TryParse(grd_shakhe.GetRow().Cells["id"].Value.ToString(), out id);
                if (id == 0)
                {
                    MessageBox.Show("لطفا ابتدا یک ردیف را انتخاب کنید", "نرم افزار نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    SqlConnection cn = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandTimeout = 15000;
                    cmd.CommandText = "shakhe_sp";

                    try
                    {
                        cn.Open();
                        cmd.Parameters.AddWithValue("@st", 5);

                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.ExecuteNonQuery();

                        ShakheList.Remove(Shakhe);
                        // The grid row is deleted directly as well, since grd_shakhe may be
                        // showing a List copy instead of the BindingList.
                        grd_shakhe.CurrentRow.Delete();
                        MessageBox.Show("شاخه مورد نظر با موفقیت حذف گردید", "نرم افزار نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        Shakhe = new Shakhe();
                        setbindings();
                        // Clears the combo's displayed choice after the rebinding to the new empty
                        // object.
                        cmbbakhsh.SelectedValue = null;
                    }
                    catch (SqlException sqlErr)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", sqlErr.Message, "2");
                    }
                    catch (Exception err)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", err.Message, "2");
                    }
                    finally
                    {
                        // The connection is closed here even when the procedure call or the local
                        // removal throws.
                        cn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Each editor's Enter and Leave events pass their sender to myclass.s.enter or
        /// myclass.s.leave.
        /// </summary>
        private void cmbbakhsh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_namshakhe_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_codmarkazHazine_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_codmarkazHazine_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_namshakhe_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmbbakhsh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        #endregion

        /// <summary>
        /// A right click opens frmgridxsetting for this grid; other mouse buttons do nothing.
        /// </summary>
        private void grd_shakhe_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(grd_shakhe);
                f.Show();
            }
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
        /// Grid editing is off (AllowEdit False), so changes are made only through the editors in
        /// tlp_main. That panel has labels in column 0, the combo and text boxes in column 1, and
        /// the save button in column 2. The layout is right-to-left.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout grd_shakhe_DesignTimeLayout = new GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmshakhe));
            this.grd_shakhe = new GridEX();
            this.tlp_main = new TableLayoutPanel();
            this.txt_codmarkazHazine = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.cmbbakhsh = new Janus.Windows.EditControls.UIComboBox();
            this.txt_namshakhe = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btn_AddOrEdit = new Janus.Windows.EditControls.UIButton();
            this.btnclose = new Janus.Windows.EditControls.UIButton();
            this.btndelete = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grd_shakhe)).BeginInit();
            this.tlp_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // grd_shakhe
            // 
            this.grd_shakhe.AllowEdit = InheritableBoolean.False;
            this.grd_shakhe.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grd_shakhe.AutoEdit = true;
            grd_shakhe_DesignTimeLayout.LayoutString = resources.GetString("grd_shakhe_DesignTimeLayout.LayoutString");
            this.grd_shakhe.DesignTimeLayout = grd_shakhe_DesignTimeLayout;
            this.grd_shakhe.EnterKeyBehavior = EnterKeyBehavior.NextCell;
            this.grd_shakhe.FocusCellDisplayMode = FocusCellDisplayMode.UseSelectedFormatStyle;
            this.grd_shakhe.FocusStyle = FocusStyle.Solid;
            this.grd_shakhe.Font = new Font("Tahoma", 8.25F);
            this.grd_shakhe.GridLineStyle = GridLineStyle.Solid;
            this.grd_shakhe.GroupByBoxVisible = false;
            this.grd_shakhe.HideSelection = HideSelection.HighlightInactive;
            this.grd_shakhe.Location = new Point(12, 125);
            this.grd_shakhe.Name = "grd_shakhe";
            this.grd_shakhe.Size = new Size(760, 347);
            this.grd_shakhe.TabIndex = 1;
            this.grd_shakhe.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.grd_shakhe.DoubleClick += new EventHandler(this.grd_shakhe_DoubleClick);
            this.grd_shakhe.MouseClick += new MouseEventHandler(this.grd_shakhe_MouseClick);
            // 
            // tlp_main
            // 
            this.tlp_main.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tlp_main.ColumnCount = 3;
            this.tlp_main.ColumnStyles.Add(new ColumnStyle());
            this.tlp_main.ColumnStyles.Add(new ColumnStyle());
            this.tlp_main.ColumnStyles.Add(new ColumnStyle());
            this.tlp_main.Controls.Add(this.txt_codmarkazHazine, 1, 2);
            this.tlp_main.Controls.Add(this.label3, 0, 2);
            this.tlp_main.Controls.Add(this.label2, 0, 1);
            this.tlp_main.Controls.Add(this.label1, 0, 0);
            this.tlp_main.Controls.Add(this.cmbbakhsh, 1, 0);
            this.tlp_main.Controls.Add(this.txt_namshakhe, 1, 1);
            this.tlp_main.Controls.Add(this.btn_AddOrEdit, 2, 2);
            this.tlp_main.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tlp_main.Location = new Point(201, 12);
            this.tlp_main.Name = "tlp_main";
            this.tlp_main.RowCount = 3;
            this.tlp_main.RowStyles.Add(new RowStyle());
            this.tlp_main.RowStyles.Add(new RowStyle());
            this.tlp_main.RowStyles.Add(new RowStyle());
            this.tlp_main.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlp_main.Size = new Size(571, 82);
            this.tlp_main.TabIndex = 2;
            // 
            // txt_codmarkazHazine
            // 
            this.txt_codmarkazHazine.Location = new Point(119, 57);
            this.txt_codmarkazHazine.Margin = new Padding(3, 3, 20, 3);
            this.txt_codmarkazHazine.Name = "txt_codmarkazHazine";
            this.txt_codmarkazHazine.Size = new Size(365, 21);
            this.txt_codmarkazHazine.TabIndex = 2;
            this.txt_codmarkazHazine.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txt_codmarkazHazine.Enter += new EventHandler(this.txt_codmarkazHazine_Enter);
            this.txt_codmarkazHazine.Leave += new EventHandler(this.txt_codmarkazHazine_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(490, 54);
            this.label3.Name = "label3";
            this.label3.Size = new Size(78, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "کد مرکز هزینه :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(511, 27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(57, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "نام شاخه :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(530, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "بخش :";
            // 
            // cmbbakhsh
            // 
            this.cmbbakhsh.AllowDrop = true;
            this.cmbbakhsh.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbbakhsh.Location = new Point(119, 3);
            this.cmbbakhsh.Margin = new Padding(3, 3, 20, 3);
            this.cmbbakhsh.Name = "cmbbakhsh";
            this.cmbbakhsh.SelectInDataSource = true;
            this.cmbbakhsh.Size = new Size(365, 21);
            this.cmbbakhsh.TabIndex = 0;
            this.cmbbakhsh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cmbbakhsh.Enter += new EventHandler(this.cmbbakhsh_Enter);
            this.cmbbakhsh.Leave += new EventHandler(this.cmbbakhsh_Leave);
            // 
            // txt_namshakhe
            // 
            this.txt_namshakhe.Location = new Point(119, 30);
            this.txt_namshakhe.Margin = new Padding(3, 3, 20, 3);
            this.txt_namshakhe.Name = "txt_namshakhe";
            this.txt_namshakhe.Size = new Size(365, 21);
            this.txt_namshakhe.TabIndex = 1;
            this.txt_namshakhe.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txt_namshakhe.Enter += new EventHandler(this.txt_namshakhe_Enter);
            this.txt_namshakhe.Leave += new EventHandler(this.txt_namshakhe_Leave);
            // 
            // btn_AddOrEdit
            // 
            this.btn_AddOrEdit.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btn_AddOrEdit.Location = new Point(16, 57);
            this.btn_AddOrEdit.Name = "btn_AddOrEdit";
            this.btn_AddOrEdit.Size = new Size(80, 20);
            this.btn_AddOrEdit.TabIndex = 3;
            this.btn_AddOrEdit.Text = "ثبت";
            this.btn_AddOrEdit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_AddOrEdit.Click += new EventHandler(this.btn_AddOrEdit_Click);
            // 
            // btnclose
            // 
            this.btnclose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnclose.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btnclose.Location = new Point(697, 478);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(75, 63);
            this.btnclose.TabIndex = 4;
            this.btnclose.Tag = "ex";
            this.btnclose.Text = "خروج";
            this.btnclose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnclose.Click += new EventHandler(this.btnclose_Click);
            // 
            // btndelete
            // 
            this.btndelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btndelete.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btndelete.Location = new Point(610, 478);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new Size(75, 63);
            this.btndelete.TabIndex = 4;
            this.btndelete.Tag = "de";
            this.btndelete.Text = "حذف";
            this.btndelete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btndelete.Click += new EventHandler(this.btndelete_Click);
            // 
            // frmshakhe
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 562);
            this.Controls.Add(this.btndelete);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.grd_shakhe);
            this.Controls.Add(this.tlp_main);
            this.MinimumSize = new Size(800, 600);
            this.Name = "frmshakhe";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "شاخه بخش";
            this.Load += new EventHandler(this.frmshakhe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd_shakhe)).EndInit();
            this.tlp_main.ResumeLayout(false);
            this.tlp_main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
