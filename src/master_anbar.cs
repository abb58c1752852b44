/*
 * A maximized MDI container form that shows a right-docked tree of warehouse actions and, when a
 * node is double-clicked, switches on that node's Name to a private method that opens the matching
 * child form. Each of these openers first passes a numeric code to mainclass.cup and stops with an
 * error box when it returns false. Several openers reuse a form already listed in
 * Application.OpenForms and focus it instead of creating another. The ones that route to the cast
 * form write a string into its Tag before focusing or showing it. Three of them first run a stored
 * procedure, and if it returns a result set they open an entry form preloaded from its first row
 * instead. Form settings are handed to save_form_setting when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Derives from orginal1 and builds its controls in InitializeComponent, which must run before
    /// any handler here, because every handler relies on list_master and the node names set there.
    /// </summary>
    public class master_anbar : orginal1
    {
        #region members

        /// <summary>
        /// Filled from the form's resource stream in InitializeComponent. Index 0 is the tree's
        /// default and selected image, and two nodes override it with index 1 or 2.
        /// </summary>
        private System.Windows.Forms.ImageList im1;
        /// <summary>
        /// The switch in the double-click handler compares its node Name values, not their
        /// displayed Text.
        /// </summary>
        private System.Windows.Forms.TreeView list_master;
        /// <summary>
        /// Public, so other code can reach it. Here it only gets its dock, location, size and name,
        /// and it sits along the bottom of the client area.
        /// </summary>
        public System.Windows.Forms.MenuStrip ms_openform;

        /// <summary>
        /// Owns im1, so disposing the container in Dispose also releases the image list.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #endregion members
        #region constructor

        public master_anbar()
        {

            // Must stay first: it creates list_master, fills its node tree and attaches the Load,
            // Resize, FormClosing and double-click handlers.
            InitializeComponent();

        }
        #endregion constructor


        #region eventhandling methods

        private void master_anbar_Load(object sender, EventArgs e)
        {
            // On Load only, the tree is moved to the top and given the form's outer Height.
            list_master.Top = 0;
            list_master.Height = this.Height;
        }
        private void list_master_DoubleClick(object sender, EventArgs e)
        {

        }

        private void list_master_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Keys are node Name strings assigned in InitializeComponent. For example, the leaf
            // named Node21 reaches kala. A name with no matching case leaves the switch without
            // opening anything.
            switch (list_master.SelectedNode.Name)
            {
                case "Node2":
                    havala();
                    break;
                case "Node1":
                    resid();
                    break;
                case "Node5":
                    break;
                case "Node3":
                    sefaresh();
                    break;
                case "Node6":
                    havala_anbar();
                    break;
                case "Node17":
                    anbargardani();
                    break;
                case "Node118":
                    anbargardani_2();
                    break;

                case "Node16":
                    view();
                    break;
                case "Node21":
                    kala();
                    break;
                case "Node22":
                    kala_group();
                    break;
                case "Node23":
                    units();
                    break;

            }
        }

       

        /// <summary>
        /// ثبت حواله
        /// </summary>
        private void havala()
        {
            // Any exception not caught by the inner handlers goes to main.global_exception with
            // this method's code. That includes exceptions from rpti.userset, the permission check
            // or showing the cast form.
            try
            {
                rpti.userset();

                // When cup returns false for code 494, an error box is shown and nothing is
                // opened.
                if (!mainclass.cup(494))
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;
                }

                // A new connection is made on every call. The finally block closes it, even when
                // the try returns early after showing the entry form.
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;

                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "prctmpq_resid_sp";

                    // The procedure gets a single parameter, st, with the value 6.
                    cmd.Parameters.AddWithValue("st", 6);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet ds2 = new DataSet();
                    adp.Fill(ds2);

                    // If the procedure returns a result set, the first row's idcast is written as
                    // text into the entry form's tb_cod, and the method returns without touching
                    // the cast form. For example, an idcast of 57 puts "57" in tb_cod. With no
                    // result set, control drops through to the cast-form step below.
                    if (ds2.Tables.Count > 0)
                    {
                        int idcast = Convert.ToInt32(ds2.Tables[0].Rows[0]["idcast"].ToString());
                        CYVELIN.frmresid_anbar f = new CYVELIN.frmresid_anbar();

                        f.tb_cod.Text = idcast.ToString();
                        CYVELIN.myclass.s.showf(f);

                        return;
                    }
                }
                catch (SqlException msg)
                {


                    // A SqlException is shown to the user and then logged under the procedure
                    // name. After either catch block, execution continues to the cast-form step.
                    MessageBox.Show(msg.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    run_sp.set_exception_log("sabamain", "prctmpq_resid_sp", msg.Message.setlenformsg(), "6");
                }
                catch (Exception exp)
                {


                    // Any other error here is logged with a no_sp prefix but is not shown.
                    run_sp.set_exception_log("sabamain", "no_sp;prctmpq_resid_sp()", exp.Message.setlenformsg(), "6");


                }
                finally
                {
                    conn.Close();
                }

                // Only one cast form is used. If one is already open, its Tag is changed to
                // resid_anbar2 and it is focused. Otherwise a new one is created carrying that
                // Tag.
                Form f3 = Application.OpenForms["cast"];

                if (f3 != null)
                {
                    f3.Tag = "resid_anbar2";
                    f3.Focus();
                    return;
                }

                CYVELIN.cast f2 = new CYVELIN.cast();
                f2.Tag = "resid_anbar2";
                CYVELIN.myclass.s.showf(f2);
            }
            catch (Exception exm)
            {
                main.global_exception(exm, 10449);


            }
        }

        /// <summary>
        /// ثبت رسید
        /// </summary>
        private void resid()
        {
            // Follows the same flow as havala, with the same procedure, parameter and permission
            // code. Only the Tag written to the cast form differs: resid_anbar instead of
            // resid_anbar2.
            try
            {
                rpti.userset();

                if (!mainclass.cup(494))
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;
                }

                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;

                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "prctmpq_resid_sp";

                    cmd.Parameters.AddWithValue("st", 6);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet ds2 = new DataSet();
                    adp.Fill(ds2);

                    if (ds2.Tables.Count > 0)
                    {
                        int idcast = Convert.ToInt32(ds2.Tables[0].Rows[0]["idcast"].ToString());
                        CYVELIN.frmresid_anbar f = new CYVELIN.frmresid_anbar();

                        f.tb_cod.Text = idcast.ToString();
                        CYVELIN.myclass.s.showf(f);

                        return;
                    }
                }
                catch (SqlException msg)
                {


                    MessageBox.Show(msg.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    run_sp.set_exception_log("sabamain", "prctmpq_resid_sp", msg.Message.setlenformsg(), "6");
                }
                catch (Exception exp)
                {


                    run_sp.set_exception_log("sabamain", "no_sp;prctmpq_resid_sp()", exp.Message.setlenformsg(), "6");


                }
                finally
                {
                    conn.Close();
                }

                // If a cast form is already open, its Tag is overwritten, which replaces whatever
                // a previous opener set before it is focused.
                Form f3 = Application.OpenForms["cast"];
                
                if (f3 != null)
                {
                    f3.Tag = "resid_anbar";
                    f3.Focus();
                    return;
                }

                CYVELIN.cast f2 = new CYVELIN.cast();
                f2.Tag = "resid_anbar";
                CYVELIN.myclass.s.showf(f2);
            }
            catch (Exception exm)
            {
                main.global_exception(exm, 10449);


            }
        }

       private void sefaresh()
        {
            // Same pattern as havala, but it uses prctmpq_sefaresh_sp, permission code 0,
            // frmsefaresh as the entry form, master as the log source, and sefaresh as the cast
            // form's Tag.
            try
            {
                rpti.userset();

                if (!mainclass.cup(0))
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;
                }

                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;

                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "prctmpq_sefaresh_sp";

                    cmd.Parameters.AddWithValue("st", 6);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet ds2 = new DataSet();
                    adp.Fill(ds2);

                    if (ds2.Tables.Count > 0)
                    {
                        int idcast = Convert.ToInt32(ds2.Tables[0].Rows[0]["idcast"].ToString());
                        CYVELIN.frmsefaresh f = new CYVELIN.frmsefaresh();

                        f.tb_cod.Text = idcast.ToString();
                        CYVELIN.myclass.s.showf(f);

                        return;
                    }
                }
                catch (SqlException msg)
                {


                    MessageBox.Show(msg.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    run_sp.set_exception_log("master", "prctmpq_sefaresh_sp", msg.Message.setlenformsg(), "6");
                }
                catch (Exception exp)
                {


                    run_sp.set_exception_log("master", "no_sp;prctmpq_sefaresh_sp()", exp.Message.setlenformsg(), "6");


                }
                finally
                {
                    conn.Close();
                }

                Form f3 = Application.OpenForms["cast"];

                if (f3 != null)
                {
                    f3.Tag = "sefaresh";
                    f3.Focus();
                    return;
                }

                CYVELIN.cast f2 = new CYVELIN.cast();
                f2.Tag = "sefaresh";
                CYVELIN.myclass.s.showf(f2);
            }
            catch (Exception exm)
            {
                main.global_exception(exm, 10449);


            }
        }

        private void havala_anbar()
        {
            // Unlike the openers above, this one has no try block, so an exception here is not
            // passed to main.global_exception.
            if (!mainclass.cup(386))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                return;
            }
            // The as-cast yields null when no open form has this name. In that case a new
            // frmhavale_anbar is created, so at most one is reused at a time.
            Form f = Application.OpenForms["frmhavale_anbar"] as frmhavale_anbar;
            if (f != null)
            {
                f.Focus();
                return;
            }

            frmhavale_anbar f2 = new frmhavale_anbar();


            CYVELIN.myclass.s.showf(f2);

          

        }


        private void anbargardani()
        {
            // Gated by code 220, and keeps a single anbargardani instance using the same open-form
            // lookup.
            if (!mainclass.cup(220))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                return ;
            }

            Form f = Application.OpenForms["anbargardani"] as anbargardani;
            if (f != null)
            {
                f.Focus();
                return;
            }

            anbargardani f2 = new anbargardani();
            CYVELIN.myclass.s.showf(f2);
        }

        private void anbargardani_2()
        {
            // Gated by code 221, and reuses an open anbargadani_list the same way.
            if (!mainclass.cup(221))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                return;
            }

            Form f = Application.OpenForms["anbargadani_list"] as anbargadani_list;
            if (f != null)
            {
                f.Focus();
                return;
            }

            anbargadani_list f2 = new anbargadani_list();
            CYVELIN.myclass.s.showf(f2);
        }
        /// <summary>
        /// لیست کلی حساب شرکت ها
        /// </summary>
        private void view()
        {


            // Runs no stored procedure. It only checks code 495 and then routes to the cast form
            // with the Tag list_resid.
            try
            {

                rpti.userset();

                if (!mainclass.cup(495))
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;
                }

                Form f3 = Application.OpenForms["cast"];

                if (f3 != null)
                {
                    f3.Tag = "list_resid";
                    f3.Focus();
                    return;
                }

                CYVELIN.cast f2 = new CYVELIN.cast();
                f2.Tag = "list_resid";
                CYVELIN.myclass.s.showf(f2);
            }
            catch (Exception exm)
            {
                // Reports failures with its own code, which differs from the one used by the three
                // procedure-based openers.
                main.global_exception(exm, 10450);
            }
        }

        private void kala()
        {
            // A false result for code 49 stops here with the error box.
            if (!mainclass.cup(49))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                return ;
            }
            // A new prc_anbar is created on every call without checking for an open one, and it is
            // owned by this form.
            prc_anbar f = new prc_anbar();
            f.Owner = this;
            CYVELIN.myclass.s.showf(f);
        }

        private void kala_group()
        {
            if (!mainclass.cup(183))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                return ;
            }
            // Like kala, this always creates a fresh form and makes this form its Owner.
            kala_group f = new kala_group();
            f.Owner = this;
            CYVELIN.myclass.s.showf(f);
        }

        private void units()
        {
            if (!mainclass.cup(309))
            {
                // The same gate as the others but for code 309, with a slightly different message
                // string.
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                return;
            }

            // A new prc_unit is created on every call, with no open-instance check and no Owner.
            prc_unit f = new prc_unit();
            CYVELIN.myclass.s.showf(f);
        }

        private void master_anbar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passes this form to save_form_setting while it closes, before the close completes.
            myclass.s.save_form_setting(this);
        }
        #endregion eventhandling methods

        private void master_anbar_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }


        #region dispose

        /// <summary>
        /// Disposes the component container, and with it im1, only on explicit disposal, then
        /// defers to the base class.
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
        /// Builds a root node with four groups and one leaf. It then gives each node the Name that
        /// the double-click switch compares, configures the right-to-left tree and the bottom menu
        /// strip, and makes the form a maximized MDI container with Load, Resize and FormClosing
        /// handlers attached.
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
            // 
            // im1
            // 
            this.im1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("im1.ImageStream")));
            this.im1.TransparentColor = System.Drawing.Color.Transparent;
            this.im1.Images.SetKeyName(0, "88.ico");
            this.im1.Images.SetKeyName(1, "sabaalogo.png");
            this.im1.Images.SetKeyName(2, "tittleflash1.png");
            // 
            // list_master
            // 
            this.list_master.Dock = System.Windows.Forms.DockStyle.Right;
            this.list_master.ImageIndex = 0;
            this.list_master.ImageList = this.im1;
            this.list_master.Location = new System.Drawing.Point(530, 0);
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
            this.list_master.Size = new System.Drawing.Size(260, 568);
            this.list_master.TabIndex = 3;
            this.list_master.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.list_master_NodeMouseDoubleClick);
            this.list_master.DoubleClick += new System.EventHandler(this.list_master_DoubleClick);
            // 
            // ms_openform
            // 
            this.ms_openform.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ms_openform.Location = new System.Drawing.Point(0, 544);
            this.ms_openform.Name = "ms_openform";
            this.ms_openform.Size = new System.Drawing.Size(530, 24);
            this.ms_openform.TabIndex = 33;
            this.ms_openform.Text = "ms_openform";
           
            // 
            // master_anbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.ms_openform);
            this.Controls.Add(this.list_master);
            this.IsMdiContainer = true;
            this.Name = "master_anbar";
            this.Text = "حسابداری صبا";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.master_anbar_FormClosing);
            this.Load += new System.EventHandler(this.master_anbar_Load);
            this.Resize += new System.EventHandler(this.master_anbar_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }




        #endregion dispose
    }
}
