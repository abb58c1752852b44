/*
 * A Windows Forms MDI window whose tree, docked on the right, lists warehouse tasks;
 * double-clicking a node picks a private method by the node's Name. Each of those methods first
 * calls mainclass.cup with a numeric code, and when that returns false it shows a right-aligned
 * denial box and stops. Allowed actions either focus a form already found by name in
 * Application.OpenForms or create one and pass it to myclass.s.showf. The receipt, issue and order
 * actions first ask a stored procedure for a code to prefill an entry form. If that yields
 * nothing, they fall back to one shared cast form, which they tell apart only by the string put in
 * its Tag.
 */
namespace CYVELIN
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Holds no state beyond its designer controls; all behaviour is routing from tree nodes to
    /// permission checks and other forms.
    /// </summary>
    public class master_anbar : CYVELIN.orginal1
    {
        /// <summary>
        /// Container that owns the ImageList built in InitializeComponent; Dispose releases it.
        /// </summary>
        private IContainer components = null;
        private ImageList im1;
        private TreeView list_master;
        /// <summary>
        /// Docked along the bottom; no items are added to it here.
        /// </summary>
        public MenuStrip ms_openform;

        public master_anbar()
        {
            // Creates the controls and wires the Load, Resize, FormClosing and tree double-click
            // handlers, so it must run before any of them can fire.
            this.InitializeComponent();
        }

        /// <summary>
        /// Single-instance opener. The OpenForms lookup matches on the form's Name, so the key
        /// string must equal the Name of the anbargardani form, or every call opens another copy.
        /// </summary>
        private void anbargardani()
        {
            if (!mainclass.cup(220))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form1;
                if (Application.OpenForms["anbargardani"] != null)
                {
                    form1 = Application.OpenForms["anbargardani"];
                    form1.Focus();
                }
                else
                {
                    anbargardani form2 = new anbargardani();
                    myclass.s.showf(form2);
                }
            }
        }

        /// <summary>
        /// Same single-instance pattern as anbargardani, with permission code 221 and the
        /// anbargadani_list form looked up under that exact spelling.
        /// </summary>
        private void anbargardani_2()
        {
            if (!mainclass.cup(221))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form1;
                if (Application.OpenForms["anbargadani_list"] != null)
                {
                    form1 = Application.OpenForms["anbargadani_list"];
                    form1.Focus();
                }
                else
                {
                    anbargadani_list form2 = new anbargadani_list();
                    myclass.s.showf(form2);
                }
            }
        }

        /// <summary>
        /// Managed components are released only on explicit disposal; when disposing is false, only
        /// the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shares permission code 0x1ee and stored procedure prctmpq_resid_sp with resid, and
        /// differs only in the Tag it gives the cast fallback. rpti.userset runs before the
        /// permission check, whatever its outcome.
        /// </summary>
        private void havala()
        {
            try
            {
                rpti.userset();
                if (!mainclass.cup(0x1ee))
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    // A new connection per call; the finally block closes it on every path,
                    // including the early return.
                    SqlConnection connection = new SqlConnection(mainclass.ConString());
                    try
                    {
                        connection.Open();
                        SqlCommand command = new SqlCommand();
                        command.Connection = connection;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "prctmpq_resid_sp";
                        command.Parameters.AddWithValue("st", 6);
                        SqlDataAdapter adapter = new SqlDataAdapter(command);
                        DataSet dataSet = new DataSet();
                        adapter.Fill(dataSet);
                        // Only the table count is tested. If the first table has no rows, Rows[0]
                        // throws, and if idcast is DBNull its ToString is empty, so
                        // Convert.ToInt32 throws. Both land in the general catch, are logged
                        // without a message box, and then fall through to the cast form.
                        if (dataSet.Tables.Count > 0)
                        {
                            int nid = Convert.ToInt32(dataSet.Tables[0].Rows[0]["idcast"].ToString());
                            frmresid_anbar form = new frmresid_anbar();
                            form.tb_cod.Text = nid.ToString();
                            myclass.s.showf(form);
                            // Returning inside try still runs finally, so the connection closes,
                            // and the cast fallback below is skipped.
                            return;
                        }
                    }
                    catch (SqlException exception)
                    {
                        // Database errors are shown to the user and logged with source sabamain
                        // and st value "6"; other exceptions below are only logged.
                        MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log("sabamain", "prctmpq_resid_sp", extention.setlenformsg(exception.Message), "6");
                    }
                    catch (Exception exception2)
                    {
                        run_sp.set_exception_log("sabamain", "no_sp;prctmpq_resid_sp()", extention.setlenformsg(exception2.Message), "6");
                    }
                    finally
                    {
                        connection.Close();
                    }
                    // Reached only when the procedure returned no table or an exception was
                    // caught. An open cast form is reused after its Tag is overwritten, otherwise
                    // a new one is shown.
                    Form form3 = Application.OpenForms["cast"];
                    if (form3 != null)
                    {
                        form3.Tag = "resid_anbar2";
                        form3.Focus();
                    }
                    else
                    {
                        cast form = new cast();
                        form.Tag = "resid_anbar2";
                        myclass.s.showf(form);
                    }
                }
            }
            catch (Exception exception3)
            {
                // Anything escaping the inner handling, including permission or form-creation
                // failures, goes to main.global_exception with code 10449, the same code resid and
                // sefaresh use.
                main.global_exception(exception3, 10449);
            }
        }

        /// <summary>
        /// Single-instance opener for frmhavale_anbar behind permission code 0x182.
        /// </summary>
        private void havala_anbar()
        {
            if (!mainclass.cup(0x182))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form1;
                if (Application.OpenForms["frmhavale_anbar"] != null)
                {
                    form1 = Application.OpenForms["frmhavale_anbar"];
                    form1.Focus();
                }
                else
                {
                    frmhavale_anbar form2 = new frmhavale_anbar();
                    myclass.s.showf(form2);
                }
            }
        }

        /// <summary>
        /// Designer layout: one root node with five groups, whose leaf Names, not their Texts,
        /// drive the double-click switch. Sizes are hex: the tree is 0x10B (267) wide, and 523 +
        /// 267 = 790, the client width, so its location at x 0x20B puts it flush right. The menu
        /// strip sits at y 0x220 (544) with height 0x18 (24), ending at the client height 0x238
        /// (568).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(master_anbar));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("کالاها");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("گروه کالا");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("واحدهای کالا");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("تعاریف پایه", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("ثبت حواله انبار");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("ثبت رسید انبار");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("ثبت حواله مرجوعی");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("ثبت رسید مرجوعی");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("ثبت سفارش کالا");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("انتقال بین انبارها");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("ثبتها", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("انبار گردانی جدید");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("انبار گردانیهای قبل");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("انبار گردانی", new System.Windows.Forms.TreeNode[] {
            treeNode12,
            treeNode13});
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("لیست کلی رسیدها");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("لیست کلی حواله ها");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("کاردکس ورود وخروج کالا");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("گردش حساب یک شرکت");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("لیست حواله های یک شرکت");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("گزارشها", new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19});
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("امکانات");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("انبار", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode11,
            treeNode14,
            treeNode20,
            treeNode21});
            this.im1 = new System.Windows.Forms.ImageList(this.components);
            this.list_master = new System.Windows.Forms.TreeView();
            this.ms_openform = new System.Windows.Forms.MenuStrip();
            this.SuspendLayout();
            // im1
            this.im1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("im1.ImageStream")));
            this.im1.TransparentColor = System.Drawing.Color.Transparent;
            this.im1.Images.SetKeyName(0, "88.ico");
            this.im1.Images.SetKeyName(1, "sabaalogo.png");
            this.im1.Images.SetKeyName(2, "tittleflash1.png");
            // list_master
            this.list_master.Dock = System.Windows.Forms.DockStyle.Right;
            this.list_master.ImageIndex = 0;
            this.list_master.ImageList = this.im1;
            this.list_master.Location = new System.Drawing.Point(0x20b, 0);
            this.list_master.Name = "list_master";
            treeNode1.Name = "Node21";
            treeNode1.Text = "کالاها";
            treeNode2.Name = "Node22";
            treeNode2.Text = "گروه کالا";
            treeNode3.Name = "Node23";
            treeNode3.Text = "واحدهای کالا";
            treeNode4.Name = "Node20";
            treeNode4.Text = "تعاریف پایه";
            treeNode5.Name = "Node2";
            treeNode5.NodeFont = new System.Drawing.Font("Tahoma", 9.75F);
            treeNode5.Text = "ثبت حواله انبار";
            treeNode6.Name = "Node1";
            treeNode6.NodeFont = new System.Drawing.Font("Tahoma", 9.75F);
            treeNode6.Text = "ثبت رسید انبار";
            treeNode7.ImageIndex = 2;
            treeNode7.Name = "Node5";
            treeNode7.NodeFont = new System.Drawing.Font("Tahoma", 9.75F);
            treeNode7.Text = "ثبت حواله مرجوعی";
            treeNode8.Name = "Node4";
            treeNode8.NodeFont = new System.Drawing.Font("Tahoma", 9.75F);
            treeNode8.Text = "ثبت رسید مرجوعی";
            treeNode9.Name = "Node3";
            treeNode9.Text = "ثبت سفارش کالا";
            treeNode10.Name = "Node3";
            treeNode10.Text = "انتقال بین انبارها";
            treeNode11.ImageIndex = 1;
            treeNode11.Name = "Node7";
            treeNode11.Text = "ثبتها";
            treeNode12.Name = "Node1";
            treeNode12.Text = "انبار گردانی جدید";
            treeNode13.Name = "Node2";
            treeNode13.Text = "انبار گردانیهای قبل";
            treeNode14.Name = "Node0";
            treeNode14.Text = "انبار گردانی";
            treeNode15.Name = "Node12";
            treeNode15.Text = "لیست کلی رسیدها";
            treeNode16.Name = "Node13";
            treeNode16.Text = "لیست کلی حواله ها";
            treeNode17.Name = "Node11";
            treeNode17.Text = "کاردکس ورود وخروج کالا";
            treeNode18.Name = "Node16";
            treeNode18.Text = "گردش حساب یک شرکت";
            treeNode19.Name = "Node15";
            treeNode19.Text = "لیست حواله های یک شرکت";
            treeNode20.Name = "Node8";
            treeNode20.Text = "گزارشها";
            treeNode21.Name = "Node9";
            treeNode21.Text = "امکانات";
            treeNode22.Name = "Node0";
            treeNode22.NodeFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            treeNode22.Text = "انبار";
            this.list_master.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode22});
            this.list_master.RightToLeftLayout = true;
            this.list_master.SelectedImageIndex = 0;
            this.list_master.Size = new System.Drawing.Size(0x10B, 0x238);
            this.list_master.TabIndex = 3;
            this.list_master.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.list_master_NodeMouseDoubleClick);
            this.list_master.DoubleClick += new System.EventHandler(this.list_master_DoubleClick);
            // ms_openform
            this.ms_openform.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ms_openform.Location = new System.Drawing.Point(0, 0x220);
            this.ms_openform.Name = "ms_openform";
            this.ms_openform.Size = new System.Drawing.Size(0x20B, 0x18);
            this.ms_openform.TabIndex = 0x21;
            this.ms_openform.Text = "ms_openform";
            // master_anbar
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(790, 0x238);
            this.Controls.Add(this.ms_openform);
            this.Controls.Add(this.list_master);
            this.IsMdiContainer = true;
            this.Name = "master_anbar";
            this.Text = "حسابداری صبا";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.master_anbar_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.master_anbar_FormClosing);
            this.Resize += new System.EventHandler(this.master_anbar_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// No open-form lookup, so each call opens another prc_anbar. Setting Owner to this keeps
        /// it in front of this window and closes it when this window closes.
        /// </summary>
        private void kala()
        {
            if (!mainclass.cup(0x31))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                prc_anbar form = new prc_anbar();
                form.Owner = this;
                myclass.s.showf(form);
            }
        }

        /// <summary>
        /// Same pattern as kala, with permission code 0xb7 and a new kala_group form owned by this
        /// window on each call.
        /// </summary>
        private void kala_group()
        {
            if (!mainclass.cup(0xb7))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                kala_group form = new kala_group();
                form.Owner = this;
                myclass.s.showf(form);
            }
        }

        private void list_master_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Dispatch depends only on SelectedNode.Name. Any node whose Name matches a case runs that
        /// method, and unmatched names do nothing.
        /// </summary>
        private void list_master_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            switch (this.list_master.SelectedNode.Name)
            {
                case "Node2":
                    this.havala();
                    break;

                case "Node1":
                    this.resid();
                    break;

                // A node named Node5 is matched but triggers no action.
                case "Node5":
                    break;

                case "Node3":
                    this.sefaresh();
                    break;

                case "Node6":
                    this.havala_anbar();
                    break;

                case "Node17":
                    this.anbargardani();
                    break;

                case "Node118":
                    this.anbargardani_2();
                    break;

                case "Node16":
                    this.view();
                    break;

                case "Node21":
                    this.kala();
                    break;

                case "Node22":
                    this.kala_group();
                    break;

                case "Node23":
                    this.units();
                    break;
            }
        }

        /// <summary>
        /// Runs on each close request before the form closes; e.Cancel is neither read nor set, so
        /// it does not stop the close.
        /// </summary>
        private void master_anbar_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Pins the tree to the top and gives it the form's outer Height, borders and caption
        /// included.
        /// </summary>
        private void master_anbar_Load(object sender, EventArgs e)
        {
            this.list_master.Top = 0;
            this.list_master.Height = base.Height;
        }

        private void master_anbar_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }

        /// <summary>
        /// Identical flow to havala; the only difference is the Tag "resid_anbar" set on the cast
        /// fallback.
        /// </summary>
        private void resid()
        {
            try
            {
                rpti.userset();
                if (!mainclass.cup(0x1ee))
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    SqlConnection connection = new SqlConnection(mainclass.ConString());
                    try
                    {
                        connection.Open();
                        SqlCommand command = new SqlCommand();
                        command.Connection = connection;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "prctmpq_resid_sp";
                        command.Parameters.AddWithValue("st", 6);
                        SqlDataAdapter adapter = new SqlDataAdapter(command);
                        DataSet dataSet = new DataSet();
                        adapter.Fill(dataSet);
                        if (dataSet.Tables.Count > 0)
                        {
                            int nid = Convert.ToInt32(dataSet.Tables[0].Rows[0]["idcast"].ToString());
                            frmresid_anbar form = new frmresid_anbar();
                            form.tb_cod.Text = nid.ToString();
                            myclass.s.showf(form);
                            return;
                        }
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log("sabamain", "prctmpq_resid_sp", extention.setlenformsg(exception.Message), "6");
                    }
                    catch (Exception exception2)
                    {
                        run_sp.set_exception_log("sabamain", "no_sp;prctmpq_resid_sp()", extention.setlenformsg(exception2.Message), "6");
                    }
                    finally
                    {
                        connection.Close();
                    }
                    Form form3 = Application.OpenForms["cast"];
                    if (form3 != null)
                    {
                        form3.Tag = "resid_anbar";
                        form3.Focus();
                    }
                    else
                    {
                        cast form = new cast();
                        form.Tag = "resid_anbar";
                        myclass.s.showf(form);
                    }
                }
            }
            catch (Exception exception3)
            {
                main.global_exception(exception3, 10449);
            }
        }

        /// <summary>
        /// Same flow as resid, but it uses prctmpq_sefaresh_sp and opens frmsefaresh. Permission
        /// code 0 is checked, errors are logged under source master, and the cast fallback is
        /// tagged "sefaresh".
        /// </summary>
        private void sefaresh()
        {
            try
            {
                rpti.userset();
                if (!mainclass.cup(0))
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    SqlConnection connection = new SqlConnection(mainclass.ConString());
                    try
                    {
                        connection.Open();
                        SqlCommand command = new SqlCommand();
                        command.Connection = connection;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "prctmpq_sefaresh_sp";
                        command.Parameters.AddWithValue("st", 6);
                        SqlDataAdapter adapter = new SqlDataAdapter(command);
                        DataSet dataSet = new DataSet();
                        adapter.Fill(dataSet);
                        if (dataSet.Tables.Count > 0)
                        {
                            int nid = Convert.ToInt32(dataSet.Tables[0].Rows[0]["idcast"].ToString());
                            frmsefaresh form = new frmsefaresh();
                            form.tb_cod.Text = nid.ToString();
                            myclass.s.showf(form);
                            return;
                        }
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log("master", "prctmpq_sefaresh_sp", extention.setlenformsg(exception.Message), "6");
                    }
                    catch (Exception exception2)
                    {
                        run_sp.set_exception_log("master", "no_sp;prctmpq_sefaresh_sp()", extention.setlenformsg(exception2.Message), "6");
                    }
                    finally
                    {
                        connection.Close();
                    }
                    Form form3 = Application.OpenForms["cast"];
                    if (form3 != null)
                    {
                        form3.Tag = "sefaresh";
                        form3.Focus();
                    }
                    else
                    {
                        cast form = new cast();
                        form.Tag = "sefaresh";
                        myclass.s.showf(form);
                    }
                }
            }
            catch (Exception exception3)
            {
                main.global_exception(exception3, 10449);
            }
        }

        /// <summary>
        /// Opens a new prc_unit on every call behind permission code 0x135, with neither a
        /// single-instance check nor an Owner.
        /// </summary>
        private void units()
        {
            if (!mainclass.cup(0x135))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                prc_unit form = new prc_unit();
                myclass.s.showf(form);
            }
        }

        /// <summary>
        /// Skips the stored procedure and always goes to the cast form tagged "list_resid", behind
        /// permission code 0x1ef. Failures are reported with their own code, 10450.
        /// </summary>
        private void view()
        {
            try
            {
                rpti.userset();
                Form form;
                if (!mainclass.cup(0x1ef))
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    Form form2 = Application.OpenForms["cast"];
                    if (form2 != null)
                    {
                        form2.Tag = "list_resid";
                        form2.Focus();
                    }
                    else
                    {
                        form = new cast();
                        form.Tag = "list_resid";
                        myclass.s.showf(form);
                    }
                }
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 10450);
            }
        }
    }
}
