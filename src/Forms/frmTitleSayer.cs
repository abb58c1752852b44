/*
 * Lets the user view and edit ten free-text titles held in one titleSayer object. On load the form
 * creates a fresh titleSayer and fills it from the sayertitle_sp stored procedure with @st set to
 * 3. It then binds each of the ten edit boxes to one title property, so typing writes straight
 * into the object. The save button runs a validator over the object and the panel's controls and,
 * if it passes, sends all ten titles back through the same procedure with @st set to 1. Database
 * errors in both paths are written to the exception log and are not shown to the user.
 */
using CYVELIN.models;
using CYVELIN.myclass;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN.Forms
{
    /// <summary>
    /// TitleSayer is the one object shared by loading, binding and saving. Assigning a new instance
    /// after setbindings would leave the boxes bound to the old one.
    /// </summary>
    public class frmTitleSayer : Form
    {
        #region Variables
        titleSayer ty;
        public titleSayer TitleSayer { get => ty; set => ty = value; }
        #endregion
        #region MyRegion
        System.ComponentModel.IContainer components = null;

        private TableLayoutPanel tlpmain;
        private Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer1;
        private Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer2;
        private Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer3;
        private Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer4;
        private Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer5;
        private Label label6;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer6;
        private Label label7;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer7;
        private Label label8;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer8;
        private Label label9;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer9;
        private Label label10;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer10;
        private Janus.Windows.EditControls.UIButton btnclose;
        private Janus.Windows.EditControls.UIButton btn_sabt;
        #endregion
        #region contractor
        public frmTitleSayer()
        {
            InitializeComponent();
        }
        #endregion
        #region Methods
        /// <summary>
        /// Copies the columns of each returned row into TitleSayer, so with several rows the last
        /// one wins, and with no rows the object keeps its constructed values. NULL title columns
        /// become empty strings through ToString. The id cast throws if that column is NULL or not
        /// an int; the catch below logs it, and that row's titles are not assigned.
        /// </summary>
        private void loadData()
        {
            using (SqlConnection cn = new SqlConnection(mainclass.ConString()))
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cmd.CommandType = CommandType.StoredProcedure;
                // The timeout is in seconds, so 15000 allows about 250 minutes before the read is
                // abandoned.
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "sayertitle_sp";
                try
                {
                    cn.Open();

                    cmd.Parameters.AddWithValue("@st", 3);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        TitleSayer.id = ((int)dr["id"]);
                        TitleSayer.title1 = dr["title1"].ToString();
                        TitleSayer.title2 = dr["title2"].ToString();
                        TitleSayer.title3 = dr["title3"].ToString();
                        TitleSayer.title4 = dr["title4"].ToString();
                        TitleSayer.title5 = dr["title5"].ToString();
                        TitleSayer.title6 = dr["title6"].ToString();
                        TitleSayer.title7 = dr["title7"].ToString();
                        TitleSayer.title8 = dr["title8"].ToString();
                        TitleSayer.title9 = dr["title9"].ToString();
                        TitleSayer.title10 = dr["title10"].ToString();
                    }
                }
                catch (SqlException sqlex)
                {
                    // Failures are only logged with the form's name, so the form still opens
                    // showing whatever was read before the error.
                    run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", sqlex.Message, "2");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
                }
                finally
                {
                    cn.Close();
                }
            }
        }
        /// <summary>
        /// Binds each box's Text to the matching titleN property with OnPropertyChanged, so every
        /// keystroke updates TitleSayer and saving needs no copy back from the controls. Clearing
        /// first lets this run again without adding a second Text binding, which would throw. The
        /// Tag repeats the bound property name on each box.
        /// </summary>
        private void setbindings()
        {
            #region txtsayer1
            txtsayer1.DataBindings.Clear();
            txtsayer1.DataBindings.Add("Text", TitleSayer, "title1", false, DataSourceUpdateMode.OnPropertyChanged);
            txtsayer1.Tag = "title1";
            #endregion
            #region txtsayer2
            txtsayer2.DataBindings.Clear();
            txtsayer2.DataBindings.Add("Text", TitleSayer, "title2", false, DataSourceUpdateMode.OnPropertyChanged);
            txtsayer2.Tag = "title2";
            #endregion
            #region txtsayer3
            txtsayer3.DataBindings.Clear();
            txtsayer3.DataBindings.Add("Text", TitleSayer, "title3", false, DataSourceUpdateMode.OnPropertyChanged);
            txtsayer3.Tag = "title3";
            #endregion
            #region txtsayer4
            txtsayer4.DataBindings.Clear();
            txtsayer4.DataBindings.Add("Text", TitleSayer, "title4", false, DataSourceUpdateMode.OnPropertyChanged);
            txtsayer4.Tag = "title4";
            #endregion
            #region txtsayer5
            txtsayer5.DataBindings.Clear();
            txtsayer5.DataBindings.Add("Text", TitleSayer, "title5", false, DataSourceUpdateMode.OnPropertyChanged);
            txtsayer5.Tag = "title5";
            #endregion
            #region txtsayer6
            txtsayer6.DataBindings.Clear();
            txtsayer6.DataBindings.Add("Text", TitleSayer, "title6", false, DataSourceUpdateMode.OnPropertyChanged);
            txtsayer6.Tag = "title6";
            #endregion
            #region txtsayer7
            txtsayer7.DataBindings.Clear();
            txtsayer7.DataBindings.Add("Text", TitleSayer, "title7", false, DataSourceUpdateMode.OnPropertyChanged);
            txtsayer7.Tag = "title7";
            #endregion
            #region txtsayer8
            txtsayer8.DataBindings.Clear();
            txtsayer8.DataBindings.Add("Text", TitleSayer, "title8", false, DataSourceUpdateMode.OnPropertyChanged);
            txtsayer8.Tag = "title8";
            #endregion
            #region txtsayer9
            txtsayer9.DataBindings.Clear();
            txtsayer9.DataBindings.Add("Text", TitleSayer, "title9", false, DataSourceUpdateMode.OnPropertyChanged);
            txtsayer9.Tag = "title9";
            #endregion
            #region txtsayer10
            txtsayer10.DataBindings.Clear();
            txtsayer10.DataBindings.Add("Text", TitleSayer, "title10", false, DataSourceUpdateMode.OnPropertyChanged);
            txtsayer10.Tag = "title10";
            #endregion
        }
        #endregion
        #region Hendeling
        /// <summary>
        /// Order matters here. TitleSayer must exist before loadData writes into it. Binding after
        /// loading makes the boxes show the read values when the bindings are created.
        /// </summary>
        private void frmTitleSayer_Load(object sender, EventArgs e)
        {
            s.frm_load(this);
            #region InitializeClass
            TitleSayer = new titleSayer();
            #endregion
            loadData();
            setbindings();
        }
        private void btnsabt_Click(object sender, EventArgs e)
        {
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Click handler of the save button btn_sabt. The connection is opened only when the
        /// validator reports IsValid; otherwise this handler does nothing more.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            using (SqlConnection cn = new SqlConnection(mainclass.ConString()))
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sayertitle_sp";
                cmd.CommandTimeout = 15000;
                var err = new Validations.Validation<titleSayer>();
                err.validate(TitleSayer, tlpmain.Controls);
                if (err.IsValid)
                {
                    try
                    {
                        cn.Open();
                        cmd.Parameters.AddWithValue("@st", 4);
                        cmd.Parameters.Clear();
                        // Sends the ten current title values; the id read by loadData is not
                        // passed.
                        cmd.Parameters.AddWithValue("@st", 1);
                        cmd.Parameters.AddWithValue("@title1", TitleSayer.title1);
                        cmd.Parameters.AddWithValue("@title2", TitleSayer.title2);
                        cmd.Parameters.AddWithValue("@title3", TitleSayer.title3);
                        cmd.Parameters.AddWithValue("@title4", TitleSayer.title4);
                        cmd.Parameters.AddWithValue("@title5", TitleSayer.title5);
                        cmd.Parameters.AddWithValue("@title6", TitleSayer.title6);
                        cmd.Parameters.AddWithValue("@title7", TitleSayer.title7);
                        cmd.Parameters.AddWithValue("@title8", TitleSayer.title8);
                        cmd.Parameters.AddWithValue("@title9", TitleSayer.title9);
                        cmd.Parameters.AddWithValue("@title10", TitleSayer.title10);
                        cmd.ExecuteNonQuery();
                        MessageBox.Show("عناوین با موفقیت ثبت گردید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // When the form was opened with ShowDialog, setting DialogResult closes
                        // it. After a logged failure the form stays open with the edits still in
                        // the boxes.
                        DialogResult = DialogResult.OK;
                    }
                    catch (SqlException sqlex)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", sqlex.Message, "2");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "CYVELIN_kargah_sp", ex.Message, "2");
                    }
                    finally
                    {
                        cn.Close();
                    }
                }

            }
        }
        #endregion
        /// <summary>
        /// Shared Enter handler wired to all ten boxes; it passes the focused box to s.enter.
        /// </summary>
        private void txtsayer1_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        /// <summary>
        /// Shared Leave handler for all ten boxes, passing the box to s.leave.
        /// </summary>
        private void txtsayer1_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        /// <summary>
        /// Disposes the components container when it exists, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-column table holding label and box pairs, two pairs per row, across rows 0
        /// to 4. The two percent columns split the spare width equally between the boxes. Because
        /// the form is right-to-left, column 0 is drawn at the right edge. Tab indexes run 0 to 9
        /// row by row, followed by close and then save.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpmain = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtsayer1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtsayer2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtsayer3 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtsayer4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtsayer5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtsayer6 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtsayer7 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtsayer8 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtsayer9 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtsayer10 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btnclose = new Janus.Windows.EditControls.UIButton();
            this.btn_sabt = new Janus.Windows.EditControls.UIButton();
            this.tlpmain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpmain
            // 
            this.tlpmain.ColumnCount = 4;
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmain.Controls.Add(this.label1, 0, 0);
            this.tlpmain.Controls.Add(this.txtsayer1, 1, 0);
            this.tlpmain.Controls.Add(this.label2, 2, 0);
            this.tlpmain.Controls.Add(this.txtsayer2, 3, 0);
            this.tlpmain.Controls.Add(this.label3, 0, 1);
            this.tlpmain.Controls.Add(this.txtsayer3, 1, 1);
            this.tlpmain.Controls.Add(this.label4, 2, 1);
            this.tlpmain.Controls.Add(this.txtsayer4, 3, 1);
            this.tlpmain.Controls.Add(this.label5, 0, 2);
            this.tlpmain.Controls.Add(this.txtsayer5, 1, 2);
            this.tlpmain.Controls.Add(this.label6, 2, 2);
            this.tlpmain.Controls.Add(this.txtsayer6, 3, 2);
            this.tlpmain.Controls.Add(this.label7, 0, 3);
            this.tlpmain.Controls.Add(this.txtsayer7, 1, 3);
            this.tlpmain.Controls.Add(this.label8, 2, 3);
            this.tlpmain.Controls.Add(this.txtsayer8, 3, 3);
            this.tlpmain.Controls.Add(this.label9, 0, 4);
            this.tlpmain.Controls.Add(this.txtsayer9, 1, 4);
            this.tlpmain.Controls.Add(this.label10, 2, 4);
            this.tlpmain.Controls.Add(this.txtsayer10, 3, 4);
            this.tlpmain.Controls.Add(this.btnclose, 0, 6);
            this.tlpmain.Controls.Add(this.btn_sabt, 1, 6);
            this.tlpmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpmain.Location = new System.Drawing.Point(0, 0);
            this.tlpmain.Name = "tlpmain";
            this.tlpmain.RowCount = 7;
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmain.Size = new System.Drawing.Size(784, 338);
            this.tlpmain.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(707, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "عنوان سایر 1 :";
            // 
            // txtsayer1
            // 
            this.txtsayer1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer1.Location = new System.Drawing.Point(404, 3);
            this.txtsayer1.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtsayer1.Name = "txtsayer1";
            this.txtsayer1.Size = new System.Drawing.Size(274, 21);
            this.txtsayer1.TabIndex = 0;
            this.txtsayer1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer1.Enter += new System.EventHandler(this.txtsayer1_Enter);
            this.txtsayer1.Leave += new System.EventHandler(this.txtsayer1_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(307, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "عنوان سایر 2 :";
            // 
            // txtsayer2
            // 
            this.txtsayer2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer2.Location = new System.Drawing.Point(20, 3);
            this.txtsayer2.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtsayer2.Name = "txtsayer2";
            this.txtsayer2.Size = new System.Drawing.Size(275, 21);
            this.txtsayer2.TabIndex = 1;
            this.txtsayer2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer2.Enter += new System.EventHandler(this.txtsayer1_Enter);
            this.txtsayer2.Leave += new System.EventHandler(this.txtsayer1_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(707, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "عنوان سایر 3 :";
            // 
            // txtsayer3
            // 
            this.txtsayer3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer3.Location = new System.Drawing.Point(404, 30);
            this.txtsayer3.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtsayer3.Name = "txtsayer3";
            this.txtsayer3.Size = new System.Drawing.Size(274, 21);
            this.txtsayer3.TabIndex = 2;
            this.txtsayer3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer3.Enter += new System.EventHandler(this.txtsayer1_Enter);
            this.txtsayer3.Leave += new System.EventHandler(this.txtsayer1_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(307, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "عنوان سایر 4 :";
            // 
            // txtsayer4
            // 
            this.txtsayer4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer4.Location = new System.Drawing.Point(20, 30);
            this.txtsayer4.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtsayer4.Name = "txtsayer4";
            this.txtsayer4.Size = new System.Drawing.Size(275, 21);
            this.txtsayer4.TabIndex = 3;
            this.txtsayer4.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer4.Enter += new System.EventHandler(this.txtsayer1_Enter);
            this.txtsayer4.Leave += new System.EventHandler(this.txtsayer1_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(707, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "عنوان سایر 5 :";
            // 
            // txtsayer5
            // 
            this.txtsayer5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer5.Location = new System.Drawing.Point(404, 57);
            this.txtsayer5.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtsayer5.Name = "txtsayer5";
            this.txtsayer5.Size = new System.Drawing.Size(274, 21);
            this.txtsayer5.TabIndex = 4;
            this.txtsayer5.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer5.Enter += new System.EventHandler(this.txtsayer1_Enter);
            this.txtsayer5.Leave += new System.EventHandler(this.txtsayer1_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(307, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "عنوان سایر 6 :";
            // 
            // txtsayer6
            // 
            this.txtsayer6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer6.Location = new System.Drawing.Point(20, 57);
            this.txtsayer6.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtsayer6.Name = "txtsayer6";
            this.txtsayer6.Size = new System.Drawing.Size(275, 21);
            this.txtsayer6.TabIndex = 5;
            this.txtsayer6.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer6.Enter += new System.EventHandler(this.txtsayer1_Enter);
            this.txtsayer6.Leave += new System.EventHandler(this.txtsayer1_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(707, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "عنوان سایر 7 :";
            // 
            // txtsayer7
            // 
            this.txtsayer7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer7.Location = new System.Drawing.Point(404, 84);
            this.txtsayer7.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtsayer7.Name = "txtsayer7";
            this.txtsayer7.Size = new System.Drawing.Size(274, 21);
            this.txtsayer7.TabIndex = 6;
            this.txtsayer7.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer7.Enter += new System.EventHandler(this.txtsayer1_Enter);
            this.txtsayer7.Leave += new System.EventHandler(this.txtsayer1_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(307, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "عنوان سایر 8 :";
            // 
            // txtsayer8
            // 
            this.txtsayer8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer8.Location = new System.Drawing.Point(20, 84);
            this.txtsayer8.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtsayer8.Name = "txtsayer8";
            this.txtsayer8.Size = new System.Drawing.Size(275, 21);
            this.txtsayer8.TabIndex = 7;
            this.txtsayer8.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer8.Enter += new System.EventHandler(this.txtsayer1_Enter);
            this.txtsayer8.Leave += new System.EventHandler(this.txtsayer1_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(707, 115);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "عنوان سایر 9 :";
            // 
            // txtsayer9
            // 
            this.txtsayer9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer9.Location = new System.Drawing.Point(404, 111);
            this.txtsayer9.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtsayer9.Name = "txtsayer9";
            this.txtsayer9.Size = new System.Drawing.Size(274, 21);
            this.txtsayer9.TabIndex = 8;
            this.txtsayer9.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer9.Enter += new System.EventHandler(this.txtsayer1_Enter);
            this.txtsayer9.Leave += new System.EventHandler(this.txtsayer1_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(301, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "عنوان سایر 10 :";
            // 
            // txtsayer10
            // 
            this.txtsayer10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer10.Location = new System.Drawing.Point(20, 111);
            this.txtsayer10.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtsayer10.Name = "txtsayer10";
            this.txtsayer10.Size = new System.Drawing.Size(275, 21);
            this.txtsayer10.TabIndex = 9;
            this.txtsayer10.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer10.Enter += new System.EventHandler(this.txtsayer1_Enter);
            this.txtsayer10.Leave += new System.EventHandler(this.txtsayer1_Leave);
            // 
            // btnclose
            // 
            this.btnclose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnclose.Location = new System.Drawing.Point(701, 289);
            this.btnclose.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(80, 46);
            this.btnclose.TabIndex = 10;
            this.btnclose.Tag = "ex";
            this.btnclose.Text = "خروج";
            this.btnclose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btn_sabt
            // 
            this.btn_sabt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_sabt.Location = new System.Drawing.Point(501, 289);
            this.btn_sabt.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_sabt.Size = new System.Drawing.Size(80, 46);
            this.btn_sabt.TabIndex = 11;
            this.btn_sabt.Tag = "sa";
            this.btn_sabt.Text = "ثبت";
            this.btn_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabt.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // frmTitleSayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 338);
            this.Controls.Add(this.tlpmain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmTitleSayer";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ویرایش عناوین سایر اطلاعات";
            this.Load += new System.EventHandler(this.frmTitleSayer_Load);
            this.tlpmain.ResumeLayout(false);
            this.tlpmain.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
