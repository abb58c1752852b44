using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DB;
using Janus.Windows.GridEX;
using Plugins;
using VBReportUtil;

namespace CYVELIN
{
    public class sabt_tasvie_2 : orginal1
    {
        public sabt_tasvie_2()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        private int flag;

        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;
        public Janus.Windows.GridEX.GridEX dg_tasvie_cast;
        public Janus.Windows.GridEX.GridEX dg_tasvie_factors;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Label label1;
        private TextBox tb_mand;
        private TextBox tb_mand_tasvie;
        private Label label2;
        private TextBox tb_def;
        private Label label3;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private TextBox tb_mab;
        private Label label5;
        private Janus.Windows.EditControls.UIButton uiButton5;
        private Janus.Windows.EditControls.UIButton uiButton7;
        private Janus.Windows.EditControls.UIButton uiButton6;
        private Janus.Windows.EditControls.UIButton tb_tasvie_zero;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private TextBox tb_output;
        private Label label4;
        private CheckBox cb_all_cast;
        private Janus.Windows.EditControls.UIButton uiButton8;

        private DataTable global_tb = new DataTable();
        private string sstr;

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(sabt_tasvie_2));
            var dg_tasvie_factors_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            var dg_tasvie_cast_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            tb_tasvie_zero = new Janus.Windows.EditControls.UIButton();
            uiButton6 = new Janus.Windows.EditControls.UIButton();
            uiButton7 = new Janus.Windows.EditControls.UIButton();
            uiButton5 = new Janus.Windows.EditControls.UIButton();
            label5 = new Label();
            tb_mab = new TextBox();
            uiButton4 = new Janus.Windows.EditControls.UIButton();
            uiButton3 = new Janus.Windows.EditControls.UIButton();
            tb_output = new TextBox();
            label4 = new Label();
            tb_def = new TextBox();
            label3 = new Label();
            tb_mand_tasvie = new TextBox();
            label2 = new Label();
            tb_mand = new TextBox();
            label1 = new Label();
            uiButton2 = new Janus.Windows.EditControls.UIButton();
            uiButton1 = new Janus.Windows.EditControls.UIButton();
            dg_tasvie_factors = new Janus.Windows.GridEX.GridEX();
            dg_tasvie_cast = new Janus.Windows.GridEX.GridEX();
            cb_all_cast = new CheckBox();
            uiButton8 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)dg_tasvie_factors).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dg_tasvie_cast).BeginInit();
            SuspendLayout();
            // 
            // tb_tasvie_zero
            // 
            tb_tasvie_zero.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            tb_tasvie_zero.Location = new Point(14, 431);
            tb_tasvie_zero.Name = "tb_tasvie_zero";
            tb_tasvie_zero.Size = new Size(148, 37);
            tb_tasvie_zero.TabIndex = 10;
            tb_tasvie_zero.Tag = "vi.re";
            tb_tasvie_zero.Text = "تسویه حسابهای صفر";
            tb_tasvie_zero.Click += new EventHandler(tb_tasvie_zero_Click);
            // 
            // uiButton6
            // 
            uiButton6.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiButton6.Location = new Point(518, 479);
            uiButton6.Name = "uiButton6";
            uiButton6.Size = new Size(95, 71);
            uiButton6.TabIndex = 15;
            uiButton6.Tag = "li.ne.di";
            uiButton6.Text = "مرور حساب";
            uiButton6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            uiButton6.Click += new EventHandler(uiButton6_Click);
            // 
            // uiButton7
            // 
            uiButton7.Location = new Point(60, 316);
            uiButton7.Name = "uiButton7";
            uiButton7.Size = new Size(102, 37);
            uiButton7.TabIndex = 8;
            uiButton7.Tag = "sa";
            uiButton7.Text = "حذف پرداختها";
            uiButton7.Click += new EventHandler(uiButton7_Click);
            // 
            // uiButton5
            // 
            uiButton5.Image = (Image)resources.GetObject("uiButton5.Image");
            uiButton5.ImageSize = new Size(64, 64);
            uiButton5.Location = new Point(60, 186);
            uiButton5.Name = "uiButton5";
            uiButton5.Size = new Size(109, 76);
            uiButton5.TabIndex = 5;
            uiButton5.Tag = "";
            uiButton5.Click += new EventHandler(uiButton5_Click);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(53, 269);
            label5.Name = "label5";
            label5.Size = new Size(112, 14);
            label5.TabIndex = 28;
            label5.Text = "تغییر مبلغ پرداخت به:";
            // 
            // tb_mab
            // 
            tb_mab.BackColor = Color.White;
            tb_mab.Location = new Point(54, 290);
            tb_mab.Name = "tb_mab";
            tb_mab.Size = new Size(109, 22);
            tb_mab.TabIndex = 6;
            tb_mab.Enter += new EventHandler(tb_output_Enter);
            tb_mab.KeyDown += new KeyEventHandler(tb_output_KeyDown_1);
            tb_mab.Leave += new EventHandler(tb_output_Leave);
            // 
            // uiButton4
            // 
            uiButton4.Location = new Point(3, 272);
            uiButton4.Name = "uiButton4";
            uiButton4.Size = new Size(43, 37);
            uiButton4.TabIndex = 7;
            uiButton4.Tag = "sa";
            uiButton4.Text = "ثبت";
            uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            uiButton4.Click += new EventHandler(uiButton4_Click);
            // 
            // uiButton3
            // 
            uiButton3.Location = new Point(14, 23);
            uiButton3.Name = "uiButton3";
            uiButton3.Size = new Size(43, 37);
            uiButton3.TabIndex = 1;
            uiButton3.Tag = "re";
            uiButton3.Text = "نمایش";
            uiButton3.Visible = false;
            uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            uiButton3.Click += new EventHandler(uiButton3_Click);
            // 
            // tb_output
            // 
            tb_output.BackColor = Color.LavenderBlush;
            tb_output.Location = new Point(60, 30);
            tb_output.Name = "tb_output";
            tb_output.Size = new Size(109, 22);
            tb_output.TabIndex = 0;
            tb_output.Visible = false;
            tb_output.Enter += new EventHandler(tb_output_Enter);
            tb_output.KeyDown += new KeyEventHandler(tb_output_KeyDown_1);
            tb_output.Leave += new EventHandler(tb_output_Leave);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(60, 13);
            label4.Name = "label4";
            label4.Size = new Size(105, 14);
            label4.TabIndex = 22;
            label4.Text = "مشتریهای خروجی:";
            label4.Visible = false;
            // 
            // tb_def
            // 
            tb_def.BackColor = Color.White;
            tb_def.Location = new Point(60, 158);
            tb_def.Name = "tb_def";
            tb_def.ReadOnly = true;
            tb_def.Size = new Size(109, 22);
            tb_def.TabIndex = 4;
            tb_def.Enter += new EventHandler(tb_output_Enter);
            tb_def.KeyDown += new KeyEventHandler(tb_output_KeyDown_1);
            tb_def.Leave += new EventHandler(tb_output_Leave);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(121, 141);
            label3.Name = "label3";
            label3.Size = new Size(45, 14);
            label3.TabIndex = 20;
            label3.Text = "اختلاف:";
            // 
            // tb_mand_tasvie
            // 
            tb_mand_tasvie.BackColor = Color.White;
            tb_mand_tasvie.Location = new Point(60, 116);
            tb_mand_tasvie.Name = "tb_mand_tasvie";
            tb_mand_tasvie.ReadOnly = true;
            tb_mand_tasvie.Size = new Size(109, 22);
            tb_mand_tasvie.TabIndex = 3;
            tb_mand_tasvie.Enter += new EventHandler(tb_output_Enter);
            tb_mand_tasvie.KeyDown += new KeyEventHandler(tb_output_KeyDown_1);
            tb_mand_tasvie.Leave += new EventHandler(tb_output_Leave);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(91, 99);
            label2.Name = "label2";
            label2.Size = new Size(75, 14);
            label2.TabIndex = 18;
            label2.Text = "تسویه نشده:";
            // 
            // tb_mand
            // 
            tb_mand.BackColor = Color.White;
            tb_mand.Location = new Point(60, 73);
            tb_mand.Name = "tb_mand";
            tb_mand.ReadOnly = true;
            tb_mand.Size = new Size(109, 22);
            tb_mand.TabIndex = 2;
            tb_mand.Enter += new EventHandler(tb_output_Enter);
            tb_mand.KeyDown += new KeyEventHandler(tb_output_KeyDown_1);
            tb_mand.Leave += new EventHandler(tb_output_Leave);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(90, 56);
            label1.Name = "label1";
            label1.Size = new Size(76, 14);
            label1.TabIndex = 16;
            label1.Text = "مانده حساب:";
            // 
            // uiButton2
            // 
            uiButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiButton2.Location = new Point(613, 479);
            uiButton2.Name = "uiButton2";
            uiButton2.Size = new Size(89, 71);
            uiButton2.TabIndex = 14;
            uiButton2.Tag = "li.ne.di";
            uiButton2.Text = "همه فاکتورها";
            uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            uiButton2.Click += new EventHandler(uiButton2_Click);
            // 
            // uiButton1
            // 
            uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiButton1.Location = new Point(702, 479);
            uiButton1.Name = "uiButton1";
            uiButton1.Size = new Size(69, 71);
            uiButton1.TabIndex = 13;
            uiButton1.Tag = "ex";
            uiButton1.Text = "خروج";
            uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            uiButton1.Click += new EventHandler(uiButton1_Click);
            // 
            // dg_tasvie_factors
            // 
            dg_tasvie_factors.AlternatingRowFormatStyle.BackColorGradient = SystemColors.GradientInactiveCaption;
            dg_tasvie_factors.AlternatingRowFormatStyle.ForeColor = SystemColors.Highlight;
            dg_tasvie_factors.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_tasvie_factors.BackColor = Color.WhiteSmoke;
            dg_tasvie_factors.BlendColor = Color.RosyBrown;
            dg_tasvie_factors.CardColumnHeaderFormatStyle.BackColor = SystemColors.InactiveCaption;
            dg_tasvie_factors.CardColumnHeaderFormatStyle.BackColorGradient = SystemColors.GradientInactiveCaption;
            dg_tasvie_factors.ControlStyle.ControlColor = SystemColors.InactiveCaption;
            dg_tasvie_factors_DesignTimeLayout.LayoutString = resources.GetString("dg_tasvie_factors_DesignTimeLayout.LayoutString");
            dg_tasvie_factors.DesignTimeLayout = dg_tasvie_factors_DesignTimeLayout;
            dg_tasvie_factors.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            dg_tasvie_factors.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            dg_tasvie_factors.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            dg_tasvie_factors.Font = new Font("Tahoma", 9.75f);
            dg_tasvie_factors.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            dg_tasvie_factors.GroupByBoxVisible = false;
            dg_tasvie_factors.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            dg_tasvie_factors.Location = new Point(175, 233);
            dg_tasvie_factors.Name = "dg_tasvie_factors";
            dg_tasvie_factors.RecordNavigator = true;
            dg_tasvie_factors.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            dg_tasvie_factors.Size = new Size(597, 237);
            dg_tasvie_factors.TabIndex = 12;
            dg_tasvie_factors.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            dg_tasvie_factors.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            dg_tasvie_factors.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(dg_tasvie_factors_CellValueChanged);
            dg_tasvie_factors.KeyDown += new KeyEventHandler(dg_tasvie_factors_KeyDown);
            dg_tasvie_factors.MouseClick += new MouseEventHandler(dg_tasvie_factors_MouseClick);
            // 
            // dg_tasvie_cast
            // 
            dg_tasvie_cast.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            dg_tasvie_cast.AlternatingRowFormatStyle.BackColorGradient = SystemColors.GradientInactiveCaption;
            dg_tasvie_cast.AlternatingRowFormatStyle.ForeColor = SystemColors.Highlight;
            dg_tasvie_cast.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dg_tasvie_cast.BackColor = Color.WhiteSmoke;
            dg_tasvie_cast.BlendColor = Color.RosyBrown;
            dg_tasvie_cast.CardColumnHeaderFormatStyle.BackColor = SystemColors.InactiveCaption;
            dg_tasvie_cast.CardColumnHeaderFormatStyle.BackColorGradient = SystemColors.GradientInactiveCaption;
            dg_tasvie_cast.ControlStyle.ControlColor = SystemColors.InactiveCaption;
            dg_tasvie_cast.DefaultFilterRowComparison = Janus.Windows.GridEX.FilterConditionOperator.Contains;
            dg_tasvie_cast_DesignTimeLayout.LayoutString = resources.GetString("dg_tasvie_cast_DesignTimeLayout.LayoutString");
            dg_tasvie_cast.DesignTimeLayout = dg_tasvie_cast_DesignTimeLayout;
            dg_tasvie_cast.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            dg_tasvie_cast.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            dg_tasvie_cast.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            dg_tasvie_cast.Font = new Font("Tahoma", 9.75f);
            dg_tasvie_cast.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            dg_tasvie_cast.GroupByBoxVisible = false;
            dg_tasvie_cast.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            dg_tasvie_cast.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dg_tasvie_cast.Location = new Point(175, 12);
            dg_tasvie_cast.Name = "dg_tasvie_cast";
            dg_tasvie_cast.RecordNavigator = true;
            dg_tasvie_cast.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            dg_tasvie_cast.RightToLeft = RightToLeft.Yes;
            dg_tasvie_cast.Size = new Size(597, 215);
            dg_tasvie_cast.TabIndex = 11;
            dg_tasvie_cast.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            dg_tasvie_cast.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            dg_tasvie_cast.SelectionChanged += new EventHandler(dg_tasvie_cast_SelectionChanged);
            dg_tasvie_cast.KeyDown += new KeyEventHandler(dg_tasvie_cast_KeyDown);
            dg_tasvie_cast.KeyPress += new KeyPressEventHandler(dg_tasvie_cast_KeyPress);
            dg_tasvie_cast.MouseClick += new MouseEventHandler(dg_tasvie_cast_MouseClick);
            // 
            // cb_all_cast
            // 
            cb_all_cast.AutoSize = true;
            cb_all_cast.CheckAlign = ContentAlignment.MiddleRight;
            cb_all_cast.Location = new Point(34, 379);
            cb_all_cast.Name = "cb_all_cast";
            cb_all_cast.Size = new Size(128, 18);
            cb_all_cast.TabIndex = 9;
            cb_all_cast.Text = "نمایش همه حسابها";
            cb_all_cast.UseVisualStyleBackColor = true;
            cb_all_cast.CheckedChanged += new EventHandler(cb_all_cast_CheckedChanged);
            // 
            // uiButton8
            // 
            uiButton8.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiButton8.Location = new Point(423, 479);
            uiButton8.Name = "uiButton8";
            uiButton8.Size = new Size(95, 71);
            uiButton8.TabIndex = 29;
            uiButton8.Tag = "rf";
            uiButton8.Text = "رفرش";
            uiButton8.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            uiButton8.Click += new EventHandler(uiButton8_Click);
            // 
            // sabt_tasvie_2
            // 
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 562);
            Controls.Add(uiButton8);
            Controls.Add(cb_all_cast);
            Controls.Add(tb_tasvie_zero);
            Controls.Add(uiButton6);
            Controls.Add(uiButton7);
            Controls.Add(uiButton5);
            Controls.Add(label5);
            Controls.Add(tb_mab);
            Controls.Add(uiButton4);
            Controls.Add(uiButton3);
            Controls.Add(tb_output);
            Controls.Add(label4);
            Controls.Add(tb_def);
            Controls.Add(label3);
            Controls.Add(tb_mand_tasvie);
            Controls.Add(label2);
            Controls.Add(tb_mand);
            Controls.Add(label1);
            Controls.Add(uiButton2);
            Controls.Add(uiButton1);
            Controls.Add(dg_tasvie_factors);
            Controls.Add(dg_tasvie_cast);
            Name = "sabt_tasvie_2";
            Text = "ثبت تسویه";
            FormClosing += new FormClosingEventHandler(sabt_tasvie_2_FormClosing);
            FormClosed += new FormClosedEventHandler(sabt_tasvie_2_FormClosed);
            Load += new EventHandler(sabt_tasvie_2_Load);
            Resize += new EventHandler(sabt_tasvie_2_Resize);
            ((System.ComponentModel.ISupportInitialize)dg_tasvie_factors).EndInit();
            ((System.ComponentModel.ISupportInitialize)dg_tasvie_cast).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sabt_tasvie_2_Load(object sender, EventArgs e)
        {
            if (globalvarable.grid_setting)
            {
                dg_tasvie_cast.LoadComponentSettings();
                dg_tasvie_factors.LoadComponentSettings();
            }

            flag = 0;
            CYVELIN.myclass.s.frm_load(this);
            refresh_list_cast();
        }

        private void refresh_list_cast()
        {
            var C = new SqlConnection(mainclass.ConString());
            var cmd = new SqlCommand();
            var ds = new DataSet();
            int idoutput = 0;
            int stut = 0;
            if (cb_all_cast.Checked == true)
            {
                stut = 1;
            }

            if (mainclass.isint(tb_output.Text) == true)
            {
                idoutput = Convert.ToInt32(tb_output.Text);
            }

            cmd.Connection = C;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_tasvie_sp";
                cmd.CommandTimeout = 1500000000;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idoutput", idoutput);
                cmd.Parameters.AddWithValue("@cb_stut", stut);
                var adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                dg_tasvie_cast.DataSource = ds.Tables[0];
                global_tb = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "new_tasvie_sp", ex.Message, "1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp, refresh_list_cast()", ex.Message, "");
            }
            finally
            {
                C.Close();
            }
        }

        private void refresh_list_factors()
        {
            if (dg_tasvie_cast.Row < 0)
            {
                dg_tasvie_factors.DataSource = null;
                tb_mab.Text = "";
                return;
            }

            int idcast = Convert.ToInt32(dg_tasvie_cast.GetValue("id").ToString());
            var C = new SqlConnection(mainclass.ConString());
            var cmd = new SqlCommand();
            var ds = new DataSet();
            {
                var withBlock = cmd;
                withBlock.Connection = C;
                try
                {
                    withBlock.CommandType = CommandType.StoredProcedure;
                    withBlock.CommandText = "new_tasvie_sp";
                    withBlock.CommandTimeout = 1500;
                    withBlock.Parameters.AddWithValue("@st", 3);
                    withBlock.Parameters.AddWithValue("@idcast", idcast);
                    var adp = new SqlDataAdapter(cmd);
                    adp.Fill(ds);
                    dg_tasvie_factors.DataSource = ds.Tables[0];
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "new_tasvie_sp", ex.Message, "3");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "no_sp, refresh_mand()", ex.Message, "");
                }
                finally
                {
                    C.Close();
                }
            }
        }

        private void refresh_mand()
        {
            if (dg_tasvie_cast.Row < 0)
            {
                tb_mand.Text = "";
                tb_mand_tasvie.Text = "";
                tb_def.Text = "";
                tb_mab.Text = "";
                return;
            }

            decimal idcast = Convert.ToDecimal(dg_tasvie_cast.GetValue("id").ToString());
            var C = new SqlConnection(mainclass.ConString());
            var cmd = new SqlCommand();
            var ds = new DataSet();
            {
                var withBlock = cmd;
                withBlock.Connection = C;
                try
                {
                    withBlock.CommandType = CommandType.StoredProcedure;
                    withBlock.CommandText = "new_tasvie_sp";
                    withBlock.CommandTimeout = 1500;
                    withBlock.Parameters.AddWithValue("@st", 2);
                    withBlock.Parameters.AddWithValue("@idcast", idcast);
                    var adp = new SqlDataAdapter(cmd);
                    adp.Fill(ds);
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        tb_mand.Text = mainclass.num_format(ds.Tables[0].Rows[0]["mand"].ToString());
                        tb_mand_tasvie.Text = mainclass.num_format(ds.Tables[0].Rows[0]["mand_tasvie"].ToString());
                        tb_def.Text = mainclass.num_format(ds.Tables[0].Rows[0]["def"].ToString());
                        tb_mab.Text = "";
                    }
                    else
                    {
                        tb_mand.Text = "0";
                        tb_mand_tasvie.Text = "0";
                        tb_def.Text = "0";
                        tb_mab.Text = "";
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "new_tasvie_sp", ex.Message, "2");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "no_sp, refresh_mand()", ex.Message, "");
                }
                finally
                {
                    C.Close();
                }
            }
        }

        private DataSet get_mand()
        {
            decimal idcast;
            int stut, id, idtot;
            int stt = 0;
            idcast = Convert.ToDecimal(dg_tasvie_cast.GetValue("id").ToString());
            idtot = Convert.ToInt32(dg_tasvie_factors.GetValue("idtot").ToString());
            id = Convert.ToInt32(dg_tasvie_factors.GetValue("id").ToString());
            stut = Convert.ToInt32(dg_tasvie_factors.GetValue("stut").ToString());
            if (stut == 101)
            {
                stt = 4;
            }
            else
            {
                stt = 5;
            }

            var C = new SqlConnection(mainclass.ConString());
            var cmd = new SqlCommand();
            var ds = new DataSet();
            {
                var withBlock = cmd;
                withBlock.Connection = C;
                try
                {
                    withBlock.CommandType = CommandType.StoredProcedure;
                    withBlock.CommandText = "new_tasvie_sp";
                    withBlock.CommandTimeout = 1500000000;
                    withBlock.Parameters.AddWithValue("@st", stt);
                    withBlock.Parameters.AddWithValue("@idcast", idcast);
                    withBlock.Parameters.AddWithValue("@idtot", idtot);
                    withBlock.Parameters.AddWithValue("@id", id);
                    var adp = new SqlDataAdapter(cmd);
                    adp.Fill(ds);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "new_tasvie_sp", ex.Message, "st");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "no_sp, refresh_mand()", ex.Message, "");
                }
                finally
                {
                    C.Close();
                }
            }

            return ds;
        }

        private void dg_tasvie_cast_SelectionChanged(object sender, EventArgs e)
        {
            refresh_mand();
            refresh_list_factors();
        }

        private void dg_tasvie_cast_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var frm1 = new frmgridxsetting(dg_tasvie_cast);
                frm1.Show();
            }
        }

        private void dg_tasvie_factors_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var frm1 = new frmgridxsetting(dg_tasvie_factors);
                frm1.Show();
            }
        }

        private void dg_tasvie_factors_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
        }

        private void sabt_tasvie(decimal id, decimal idcast, decimal idtot, decimal mab)
        {
            if (dg_tasvie_cast.Row < 0)
            {
                return;
            }

            var C = new SqlConnection(mainclass.ConString());
            var cmd = new SqlCommand();
            {
                var withBlock = cmd;
                withBlock.Connection = C;
                try
                {
                    C.Open();
                    withBlock.CommandType = CommandType.StoredProcedure;
                    withBlock.CommandText = "new_tasvie_sp";
                    withBlock.CommandTimeout = 1500000000;
                    withBlock.Parameters.AddWithValue("@st", 6);
                    withBlock.Parameters.AddWithValue("@idcast", idcast);
                    withBlock.Parameters.AddWithValue("@idtot", idtot);
                    withBlock.Parameters.AddWithValue("@id", id);
                    withBlock.Parameters.AddWithValue("@mab", mab);
                    withBlock.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "new_tasvie_sp", ex.Message, "5");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "no_sp, sabt_tasvie()", ex.Message, "");
                }
                finally
                {
                    C.Close();
                }
            }
        }

        private void dg_tasvie_factors_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
        }

        private void dg_tasvie_factors_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (dg_tasvie_factors.CurrentColumn.Key != "pay")
            {
                return;
            }

            if (flag == 1)
            {
                flag = 0;
                return;
            }
            var ds = new DataSet();
            ds = get_mand();
            decimal mand_tasvie;
            decimal def, mand_kol = default, sum_pay = default;
            decimal id_faktor = Convert.ToDecimal(dg_tasvie_factors.GetValue("id").ToString());
            decimal factor = Convert.ToDecimal(dg_tasvie_factors.GetValue("idtot").ToString());
            def = Convert.ToDecimal(ds.Tables[0].Rows[0]["def"].ToString());
            mand_kol = Convert.ToDecimal(ds.Tables[1].Rows[0]["mand_kol"].ToString());
            sum_pay = Convert.ToDecimal(ds.Tables[2].Rows[0]["sum_pay"].ToString());
            decimal idcast = Convert.ToDecimal(dg_tasvie_cast.GetValue("id").ToString());
            decimal mab = 0;
            bool st = Convert.ToBoolean(dg_tasvie_factors.GetValue("pay").ToString());
            if (st == true)
            {
                mand_tasvie = Convert.ToDecimal(dg_tasvie_factors.GetValue("mand_tasvie").ToString());
            }
            else
            {
                mand_tasvie = 0;
            }

            if (mand_tasvie > def)
            {
                MessageBox.Show("این مبلغ از کل مانده شخص بزرگتر است و قابل ثبت نیست", "talbedor");
                flag = 1;
                dg_tasvie_factors.GetRow().Cells["pay"].Value = false; // غیرفعال کردن تیک
            }
            else
            {
                sabt_tasvie(id_faktor, idcast, factor, mand_tasvie);
                refresh_mand();
                refresh_row();
            }
        }

        private void dg_tasvie_factors_KeyDown(object sender, KeyEventArgs e)
        {
            if (dg_tasvie_factors.CurrentColumn.Key != "mab")
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                var ds = new DataSet();
                ds = get_mand();
                string mab;
                decimal mand_kol, def, sum_pay, mand_tasvie;
                int id_faktor = Convert.ToInt32(dg_tasvie_factors.GetValue("id").ToString());
                int factor = Convert.ToInt32(dg_tasvie_factors.GetValue("idtot").ToString());
                def = Convert.ToDecimal(ds.Tables[0].Rows[0]["def"].ToString());
                mand_kol = Convert.ToDecimal(ds.Tables[1].Rows[0]["mand_kol"].ToString());
                sum_pay = Convert.ToDecimal(ds.Tables[2].Rows[0]["sum_pay"].ToString());
                int idcast = Convert.ToInt32(dg_tasvie_cast.GetValue("id").ToString());
                mand_tasvie = 0;
                mab = dg_tasvie_factors.GetValue("mab").ToString();
                if (mainclass.IsNumeric(mab, "", 0, 0) == false)
                {
                    MessageBox.Show("لطفا مبلغ را اصلاح کنید", "talbedor");
                    return;
                }

                mand_tasvie = Convert.ToDecimal(mab);
                if (mand_tasvie - sum_pay > def)
                {
                    MessageBox.Show("این مبلغ از کل مانده شخص بزرگتر است و قابل ثبت نیست", "talbedor");
                }
                else
                {
                    sabt_tasvie(id_faktor, idcast, factor, mand_tasvie);
                    refresh_mand();
                }
            }
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            if (dg_tasvie_factors.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا ردیف مورد نظر را انتخاب کنید");
                return;
            }

            if (tb_mab.Text.Trim() == "")
            {
                MessageBox.Show("لطفا مبلغ را وارد کنید", "talbedor");
                tb_mab.Focus();
                return;
            }

            if (mainclass.IsNumeric(tb_mab.Text, "", 0, 1) == false)
            {
                MessageBox.Show("لطفا مبلغ را اصلاح کنید", "talbedor");
                tb_mab.Focus();
                return;
            }

            var ds = new DataSet();
            ds = get_mand();
            decimal mand_kol, def, sum_pay;
            decimal mab = 0;
            int id_faktor = Convert.ToInt32(dg_tasvie_factors.GetValue("id").ToString());
            int factor = Convert.ToInt32(dg_tasvie_factors.GetValue("idtot").ToString());
            def = Convert.ToDecimal(ds.Tables[0].Rows[0]["def"].ToString());
            mand_kol = Convert.ToDecimal(ds.Tables[1].Rows[0]["mand_kol"].ToString());
            sum_pay = Convert.ToDecimal(ds.Tables[2].Rows[0]["sum_pay"].ToString());
            int idcast = Convert.ToInt32(dg_tasvie_cast.GetValue("id").ToString());
            mab = 0;
            mab = Convert.ToDecimal(tb_mab.Text);
            if (mab > def)
            {
                string emrooz = "mab+" + mab.ToString();
                MessageBox.Show(emrooz, "cyvelin");
                emrooz = "mand_ghabl_estefada+" + def.ToString();
                MessageBox.Show(emrooz, "cyvelin");
                MessageBox.Show("این مبلغ از کل مبلغ قابل استفاده شخص بزرگتر است و قابل ثبت نیست", "talbedor");
            }
            else if (mab + sum_pay > mand_kol)
            {
                MessageBox.Show("جمع این مبلغ وپرداخت قبل از کل مبلغ فاکتور بزرگتر است و قابل ثبت نیست", "talbedor");
            }
            else
            {
                sabt_tasvie(id_faktor, idcast, factor, mab);
                tb_mab.Text = "";
                refresh_mand();
                refresh_row();
            }
        }

        private void refresh_row()
        {
            if (dg_tasvie_factors.Row < 0)
            {
                return;
            }

            int id_faktor = Convert.ToInt32(dg_tasvie_factors.GetValue("id").ToString());
            int stut = Convert.ToInt32(dg_tasvie_factors.GetValue("stut").ToString());
            int factor = Convert.ToInt32(dg_tasvie_factors.GetValue("idtot").ToString());
            decimal idcast = Convert.ToDecimal(dg_tasvie_cast.GetValue("id").ToString());
            int stt;
            var C = new SqlConnection(mainclass.ConString());
            var cmd = new SqlCommand();
            var ds = new DataSet();
            cmd.Connection = C;
            if (stut == 101)
            {
                stt = 9;
            }
            else
            {
                stt = 8;
            }

            try
            {
                C.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_tasvie_sp";
                cmd.CommandTimeout = 1500;
                cmd.Parameters.AddWithValue("@st", stt);
                cmd.Parameters.AddWithValue("@id", id_faktor);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idtot", factor);
                var adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "new_tasvie_sp", ex.Message, stt.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp, refresh_row()", ex.Message, "");
            }
            finally
            {
                C.Close();
            }

            string mand_kol = ds.Tables[0].Rows[0]["mand_kol"].ToString();
            string sum_pay = ds.Tables[1].Rows[0]["sum_pay"].ToString();
            string mand_tasvie = ds.Tables[2].Rows[0]["mand_tasvie"].ToString();
            bool st_ = Convert.ToBoolean(ds.Tables[2].Rows[0]["pay"].ToString());
            string st__ = dg_tasvie_factors.GetValue("pay").ToString();
            bool st = false;
            if (st__ == "True")
                st = true;
            // دهی مجدد مقادیر در گرید
            dg_tasvie_factors.GetRow().Cells["mand_kol"].Text = mainclass.num_format(mand_kol);
            dg_tasvie_factors.GetRow().Cells["before_pay"].Text = mainclass.num_format(sum_pay);
            dg_tasvie_factors.GetRow().Cells["mand_tasvie"].Text = mainclass.num_format(mand_tasvie);
            dg_tasvie_factors.GetRow().Cells["mand_kol"].Value = mand_kol;
            dg_tasvie_factors.GetRow().Cells["before_pay"].Value = sum_pay;
            dg_tasvie_factors.GetRow().Cells["mand_tasvie"].Value = mand_tasvie;
            flag = 1;
            if (!st_ == st)
                dg_tasvie_factors.GetRow().Cells["pay"].Value = st_; // غیرفعال کردن تیک
            flag = 0;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (dg_tasvie_cast.Row < 0)
            {
                return;
            }

            int idcast = Convert.ToInt32(dg_tasvie_cast.GetValue("id").ToString());
            var C = new SqlConnection(mainclass.ConString());
            var cmd = new SqlCommand();
            var ds = new DataSet();
            {
                var withBlock = cmd;
                withBlock.Connection = C;
                try
                {
                    C.Open();
                    withBlock.CommandType = CommandType.StoredProcedure;
                    withBlock.CommandText = "new_tasvie_sp";
                    withBlock.CommandTimeout = 15000;
                    withBlock.Parameters.AddWithValue("@st", 10);
                    withBlock.Parameters.AddWithValue("@idcast", idcast);
                    var adp = new SqlDataAdapter(cmd);
                    adp.Fill(ds);
                    dg_tasvie_factors.DataSource = ds.Tables[0];
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "new_tasvie_sp", ex.Message, "5");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "no_sp, sabt_tasvie()", ex.Message, "");
                }
                finally
                {
                    C.Close();
                }
            }
        }

        private void uiButton5_Click(object sender, EventArgs e)
        {
            tb_mab.Text = tb_def.Text;
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            tb_output.Text = tb_output.Text.Trim();
            if (mainclass.IsNumeric(tb_output.Text, "", 0, 1) == false & tb_output.Text != "")
            {
                MessageBox.Show("لطفا شماره خروجی را اصلاح کنید");
                return;
            }

            refresh_list_cast();
            refresh_list_factors();
        }

        private void tb_output_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dg_tasvie_cast_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 127 && e.KeyChar <= 255 || e.KeyChar >= 1514 && e.KeyChar <= 1741 || e.KeyChar > 39 && e.KeyChar < 58)
            {
                sstr = sstr + e.KeyChar;
                search_list_cast();
            }
        }

        private static string escape_like(string value)
        {
            var sb = new System.Text.StringBuilder();
            foreach (char ch in value ?? "")
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }

            return sb.ToString();
        }

        private void search_list_cast()
        {
            string filter;
            var dt = new DataTable();
            filter = "unam Like '%" + escape_like(sstr) + "%'";
            var drw = global_tb.Select(filter);
            if (drw.Count() != 0)
                dt = drw.CopyToDataTable();
            else
            {
                dt = null;
                dg_tasvie_factors.DataSource = null;
            }

            dg_tasvie_cast.DataSource = dt;
        }

        private void dg_tasvie_cast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                refresh_list_cast();
            }
        }

        private void uiButton7_Click(object sender, EventArgs e)
        {
            if (dg_tasvie_factors.Row < 0)
            {
                return;
            }

            int fctr = Convert.ToInt32(dg_tasvie_factors.GetValue("id").ToString());
            var C = new SqlConnection(mainclass.ConString());
            var cmd = new SqlCommand();
            var ds = new DataSet();
            {
                var withBlock = cmd;
                withBlock.Connection = C;
                try
                {
                    C.Open();
                    withBlock.CommandType = CommandType.StoredProcedure;
                    withBlock.CommandText = "new_tasvie_sp";
                    withBlock.CommandTimeout = 15000;
                    withBlock.Parameters.AddWithValue("@st", 11);
                    withBlock.Parameters.AddWithValue("@id", fctr);
                    withBlock.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "new_tasvie_sp", ex.Message, "11");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "no_sp, sabt_tasvie()", ex.Message, "");
                }
                finally
                {
                    C.Close();
                }
            }

            refresh_mand();
            refresh_row();
        }

        private void uiButton6_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_tasvie_factors.RowCount <= 0)
                {
                    return;
                }

                int idcast = Convert.ToInt32(dg_tasvie_cast.GetRow().Cells["id"].Value);
                if (mainclass.cup2(idcast, 0, 0, 1) == false)
                {
                    MessageBox.Show("شما مجوز دیدن این حساب را نداريد", "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                var frm = new view_all();
                frm.tb_idcast_viewall.Text = idcast.ToString();
                frm.tb_nam_viewall.Text = dg_tasvie_cast.GetRow().Cells["nam"].Value.ToString();
                CYVELIN.myclass.s.showf_showdialog(frm);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 67407);
            }
        }

        private void tb_tasvie_zero_Click(object sender, EventArgs e)
        {
            var C = new SqlConnection(mainclass.ConString());
            var cmd = new SqlCommand();
            var ds = new DataSet();
            cmd.Connection = C;
            try
            {
                C.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_tasvie_sp";
                cmd.CommandTimeout = 1500000000;
                cmd.Parameters.AddWithValue("@st", 12);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "new_tasvie_sp", ex.Message, "12");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp, sabt_tasvie()", ex.Message, "");
            }
            finally
            {
                C.Close();
            }

            sstr = "";
            refresh_list_cast();
        }

        private void sabt_tasvie_2_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        private void sabt_tasvie_2_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void sabt_tasvie_2_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void cb_all_cast_CheckedChanged(object sender, EventArgs e)
        {
            refresh_list_cast();
        }

        private void tb_output_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_output_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_output_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void uiButton8_Click(object sender, EventArgs e)
        {
            refresh_list_cast();
        }
    }
}
