/*
 * Handles the main window's menu and button clicks. Most non-empty handlers first ask
 * mainclass.cup for a numeric permission code. When it returns false they show a right-aligned
 * permission-denied message box; otherwise they create the target form and pass it to
 * myclass.s.showf, or to showf_center for dialog-style forms. Several handlers first look the form
 * up by name in Application.OpenForms and focus the existing instance rather than opening a second
 * one. The new-period handler also runs the change_period stored procedure, passes the incremented
 * return value to FrmNewperiod, and logs failures through run_sp.set_exception_log.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class master : Form
    {

        /// <summary>
        /// Starts a new period. It needs permission 70, no FrmNewperiod already open, and a Yes to
        /// the confirmation. It then calls change_period and opens FrmNewperiod with the
        /// procedure's return value plus one.
        /// </summary>
        private void تشكيلدورهجديدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The confirmation and the database call below are reached only when cup(70) returns
            // true.
            if (mainclass.cup(70) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); Close(); }
            else
            {
                // Application.OpenForms is indexed by each form's Name, so this finds an instance
                // only if it carries the name FrmNewperiod. A match is focused and change_period
                // is not run again, so a second click while the form is open does not start
                // another period.
                Form checkOpen = (Form)Application.OpenForms["FrmNewperiod"];
                if (checkOpen != null)
                {
                    checkOpen.Focus();
                }
                else
                {

                    // The database step runs only on Yes. Choosing No or closing the box leaves
                    // the data untouched and opens nothing.
                    if (MessageBox.Show("آيا از تشكيل دوره جديد مطمئن هستيد؟", "نرم افزار حسابداري نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        try
                        {
                            // The connection is created inline and reached afterwards only through
                            // cmd.Connection, so it is opened and closed through that property.
                            SqlCommand cmd = new SqlCommand("change_period", new SqlConnection(mainclass.ConString()));
                            // CommandTimeout is measured in seconds, so 15000 gives the procedure
                            // a little over four hours before ADO.NET raises a timeout
                            // SqlException, which the first catch below handles.
                            cmd.CommandTimeout = 15000;
                            cmd.Parameters.AddWithValue("@st", 1);
                            cmd.CommandType = CommandType.StoredProcedure;
                            // A ReturnValue parameter receives the integer from the procedure's
                            // RETURN statement. Its name is only the key used to read it back
                            // below and is not matched against any procedure parameter.
                            SqlParameter p = cmd.Parameters.Add("outparam", SqlDbType.Int);
                            p.Direction = ParameterDirection.ReturnValue;
                            cmd.Connection.Open();
                            cmd.ExecuteNonQuery();
                            // The return value is filled in only after ExecuteNonQuery completes,
                            // so this read must come after it. A procedure that ends without an
                            // explicit RETURN yields 0 from SQL Server.
                            int x = Convert.ToInt32(cmd.Parameters["outparam"].Value);
                            // FrmNewperiod gets one more than the returned value. For example, a
                            // return of 5 opens FrmNewperiod(6), and a return of 0 opens
                            // FrmNewperiod(1).
                            x++;

                            // Closing here, before the form is built, means the connection is not
                            // held while the user works in FrmNewperiod.
                            cmd.Connection.Close();

                            FrmNewperiod Frm = new FrmNewperiod(x);
                            // Like the user and password dialogs further down, this form goes
                            // through showf_center rather than showf.
                            myclass.s.showf_center(Frm);
                        }

                        catch (SqlException sqlex)
                        {

                            // Database errors, including the timeout above, are shown to the user
                            // in the same right-aligned style as the permission message, using the
                            // setlenformsg form of the text.
                            MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            // The same shortened message is logged with this form's Name, the
                            // procedure name and the flag "1".
                            run_sp.set_exception_log(this.Name, "change_period", sqlex.Message.setlenformsg(), "1");


                        }
                        catch (Exception ex)
                        {
                            // Any other exception is only logged, tagged no_sp with this handler's
                            // name and an empty final argument, and no message box appears. This
                            // catch must follow the SqlException one because C# rejects a general
                            // catch placed before a more specific one.
                            run_sp.set_exception_log(this.Name, "no_sp,تشكيلدورهجديدToolStripMenuItem_Click()", ex.Message.setlenformsg(), "");

                        }
                    }


                }
            }
        }

        private void گزارشهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void كالاهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 49. No OpenForms check is made, so every allowed click creates a new
            // prc_anbar instance and hands it to showf.
            if (mainclass.cup(49) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                prc_anbar Frm = new prc_anbar();
                myclass.s.showf(Frm);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // button1 is gated by permission 132 and opens a fresh frmTranshesab through showf.
            if (mainclass.cup(132) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                frmTranshesab Frm = new frmTranshesab();
                myclass.s.showf(Frm);
            }
        }

        private void گزارشانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 89 controls access to gozaresheasnad; a denied user sees only the message
            // box.
            if (mainclass.cup(89) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                gozaresheasnad Frm = new gozaresheasnad();
                myclass.s.showf(Frm);
            }
        }

        private void ثبتچکنزدکارپردازToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // There is no cup call in this handler, so faxchk_karpardaz opens for every user who
            // can reach the menu item.
            faxchk_karpardaz Frm = new faxchk_karpardaz();
            myclass.s.showf(Frm);
        }

        private void گردشحسابکToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تعریفگروهکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 183 gates kala_group. Like most handlers here, it does not look for an
            // already open copy first.
            if (mainclass.cup(183) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                kala_group Frm = new kala_group();
                myclass.s.showf(Frm);
            }
        }


        private void گزارشمنابعومصارفToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 248; an allowed click opens frmreport_SourceUse through the shared showf
            // helper.
            if (mainclass.cup(248) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                frmreport_SourceUse Frm = new frmreport_SourceUse();
                myclass.s.showf(Frm);
            }
        }

        private void سودبارToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void گزارشعملیاتکاربرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 344 gates report_userActivities, which is created fresh on each allowed
            // click.
            if (mainclass.cup(344) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                report_userActivities Frm = new report_userActivities();
                myclass.s.showf(Frm);
            }
        }

        public void cls_f(Form f)
        {
        }

        private void ليستچكهايموجودToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 137. When it is granted, chk1 is created with Owner set to this window,
            // so WinForms keeps it above master and minimizes and closes it together with master.
            // The two receivable-cheque handlers below use the same pattern.
            if (mainclass.cup(137) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else myclass.s.showf(new chk1() { Owner = this });
        }

        private void جستجويچكToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 16; an allowed click passes a new chk form to showf with no owner set.
            if (mainclass.cup(16) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                chk Frm = new chk();
                myclass.s.showf(Frm);
            }
        }

        /// <summary>
        /// Shared handler for menu items whose Tag holds a form name. It walks every open form and
        /// calls Focus on each one whose Name equals that tag.
        /// </summary>
        public void bring_to_fornt_form(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if this handler is wired to anything other than
            // a ToolStripMenuItem.
            ToolStripMenuItem menu_opend_form = (ToolStripMenuItem)sender;
            foreach (Form frm in Application.OpenForms)
            {
                // The (string) cast throws if Tag holds a non-string value. If the tag matches no
                // open form's Name, the loop ends without changing focus.
                if (frm.Name == (string)menu_opend_form.Tag)
                { frm.Focus(); }

            }

        }

        private void چكهايدريافتنيروزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 26; as with chk1, the daychk form is owned by this window.
            if (mainclass.cup(26) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else myclass.s.showf(new daychk() { Owner = this });
        }

        private void چكهايدريافتنيدارايتاخيرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 28; daychkl is created with this window as Owner, the same way as daychk.
            if (mainclass.cup(28) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else myclass.s.showf(new daychkl() { Owner = this });
        }

        private void چكهايفكسشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 6 gates bankfax, which is opened through showf without an owner.
            if (mainclass.cup(6) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                bankfax fr = new bankfax();
                myclass.s.showf(fr);
            }
        }

        private void چكهايToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 18; each allowed click creates a new chk2.
            if (mainclass.cup(18) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                chk2 Frm = new chk2();
                myclass.s.showf(Frm);
            }
        }

        private void چكهايپرداختنيروزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 27 controls daychk2. Unlike the receivable-cheque handlers, it sets no
            // Owner.
            if (mainclass.cup(27) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                daychk2 Frm = new daychk2();
                myclass.s.showf(Frm);
            }
        }

        private void چكهايپرداختنيدارايتاخيرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 45; an allowed click opens a fresh daychklp through showf.
            if (mainclass.cup(45) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                daychklp Frm = new daychklp();
                myclass.s.showf(Frm);
            }
        }

        private void دستهچكToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 86 gates the form class named add.
            if (mainclass.cup(86) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                add Frm = new add();
                myclass.s.showf(Frm);
            }
        }

        private void گزارشكليچكهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 78; a new reportchk is created and handed to showf.
            if (mainclass.cup(78) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                reportchk Frm = new reportchk();
                myclass.s.showf(Frm);
            }
        }

        private void انتقالوجهبينبانكهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void انتقالوجهازبانكبهصندوقToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void انتقالوجهازصندوقبهبانكToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void بانكهاToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void صندوToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void انتقالوجهبينصندوقهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 80 gates tfsts, which is created fresh on every allowed click.
            if (mainclass.cup(80) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                tfsts Frm = new tfsts();
                myclass.s.showf(Frm);
            }
        }

        private void ثبتسندهزينهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(38) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                // haz is kept single-instance: an open form whose Name is haz gets focus instead
                // of a second copy being built. This depends on that form keeping the Name haz.
                Form checkOpen = (Form)Application.OpenForms["haz"];
                if (checkOpen != null)
                { checkOpen.Focus(); }
                else
                {
                    haz Frm = new haz();
                    myclass.s.showf(Frm);
                }
            }
        }

        private void گزارشاسنادهزينهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 39; hassanad is opened without any open-form lookup.
            if (mainclass.cup(39) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                hassanad Frm = new hassanad();
                myclass.s.showf(Frm);
            }
        }

        private void ليستانتخابيحسابهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(58) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                // Permission 58, then a name lookup so that at most one totcastchoic is opened
                // from this menu.
                Form checkOpen = (Form)Application.OpenForms["totcastchoic"];
                if (checkOpen != null)
                { checkOpen.Focus(); }
                else
                {
                    totcastchoic Frm = new totcastchoic();
                    myclass.s.showf(Frm);
                }
            }
        }

        private void بازگشتحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 44 gates gobackcast, created new on each allowed click.
            if (mainclass.cup(44) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                gobackcast Frm = new gobackcast();
                myclass.s.showf(Frm);
            }
        }

        private void گزارشحسابهاToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        private void ليستمشتريهادرToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void حذفحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 24; a new endcast form is opened through showf.
            if (mainclass.cup(24) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                endcast Frm = new endcast();
                myclass.s.showf(Frm);
            }
        }

        private void موجوديكالاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void كاردكسكالاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void كاردكسسالToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void گزارشكليخريدوفروشكالاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void ليستحوالههايانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void ليستويزيتوريToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void ليستانتخابيكالاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void انبارگردانيجديدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 220 gates the stock-taking form. The lookup below focuses an existing
            // anbargardani instead of opening another.
            if (mainclass.cup(220) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                Form checkOpen = (Form)Application.OpenForms["anbargardani"];
                if (checkOpen != null)
                { checkOpen.Focus(); }
                else
                {
                    anbargardani Frm = new anbargardani();
                    myclass.s.showf(Frm);
                }
            }

        }

        private void ثبتسندجديدToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void جستجوومشاهدهاسنادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void مشاهدهاسناديكهترازنيستToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تاييداسنادToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Permission 33, followed by the same single-instance lookup, here keyed on the name
            // taidsanad.
            if (mainclass.cup(33) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                Form checkOpen = (Form)Application.OpenForms["taidsanad"];
                if (checkOpen != null)
                {
                    checkOpen.Focus();
                }
                else
                {
                    taidsanad Frm = new taidsanad();
                    myclass.s.showf(Frm);
                }
            }
        }

        private void گزارشحسابهايكلToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            // A refusal here uses the one-argument MessageBox.Show, so the box has no caption or
            // icon and is not right-aligned. The frmRptMoein handler below does the same.
            if (mainclass.cup(98) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد"); }
            else
            {
                frmRptKol Frm = new frmRptKol();
                myclass.s.showf(Frm);
            }
        }

        private void گزارشحسابهايكلبهتفكيكمعينToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 99; a new frmRptKolBeMoein is handed to showf on each allowed click.
            if (mainclass.cup(99) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                frmRptKolBeMoein Frm = new frmRptKolBeMoein();
                myclass.s.showf(Frm);
            }
        }

        private void گزارشحسابهايمعينToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 100, with the same plain one-argument refusal box as the frmRptKol
            // handler.
            if (mainclass.cup(100) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد"); }
            else
            {
                frmRptMoein Frm = new frmRptMoein();
                myclass.s.showf(Frm);
            }
        }

        private void گزارشحسابهايمعينبهتفكيكتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 147 gates frmRptMoeinBeTafsili.
            if (mainclass.cup(147) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                frmRptMoeinBeTafsili Frm = new frmRptMoeinBeTafsili();
                myclass.s.showf(Frm);
            }
        }

        private void گزارشحسابهايتفصيليToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 101; an allowed click opens a fresh frmRptTafsili.
            if (mainclass.cup(101) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                frmRptTafsili Frm = new frmRptTafsili();
                myclass.s.showf(Frm);
            }
        }

        private void گزارشترازكلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 103 controls frmRptSoldalinKol. Permissions 104 and 105 in the next two
            // handlers gate its two sibling report forms.
            if (mainclass.cup(103) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                frmRptSoldalinKol Frm = new frmRptSoldalinKol();
                myclass.s.showf(Frm);
            }
        }

        private void گزارشترازبهشرحمعينToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 104; a new frmRptSoldalinMoein is opened through showf.
            if (mainclass.cup(104) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                frmRptSoldalinMoein Frm = new frmRptSoldalinMoein();
                myclass.s.showf(Frm);
            }
        }

        private void گزارشترازبهشرحتفصيليToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 105; a new frmRptSoldalinTafsili is opened through showf.
            if (mainclass.cup(105) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                frmRptSoldalinTafsili Frm = new frmRptSoldalinTafsili();
                myclass.s.showf(Frm);
            }
        }

        private void گزارشسودوزيانبيلانToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void كاربرجديدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 72. The newuser form is single-instance and, unlike most forms here, is
            // shown through showf_center.
            if (mainclass.cup(72) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                Form checkOpen = (Form)Application.OpenForms["newuser"];
                if (checkOpen != null)
                {
                    checkOpen.Focus();
                }
                else
                {
                    newuser Frm = new newuser();
                    myclass.s.showf_center(Frm);
                }
            }
        }

        private void تغييررمزوروديكاربرفعليToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(91) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {

                // After permission 91 passes, an open newpassword form is focused; otherwise a new
                // one is centred through showf_center.
                Form checkOpen = (Form)Application.OpenForms["newpassword"];
                if (checkOpen != null)
                {
                    checkOpen.Focus();
                }
                else
                {
                    newpassword Frm = new newpassword();
                    myclass.s.showf_center(Frm);
                }
            }
        }

        private void متنانتهايفاكتورToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تنظيماتبرنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تغييرسربرگفاكتورهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تغييردورهجاريToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void دفترروزنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 108 gates frmroozname, which is created fresh each time.
            if (mainclass.cup(108) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                frmroozname Frm = new frmroozname();
                myclass.s.showf(Frm);
            }
        }

        private void دسترسيكاربرهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 74. userpermisson is looked up by name so only one copy is opened, and it
            // is shown through showf_center.
            if (mainclass.cup(74) == false) { MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                Form checkOpen = (Form)Application.OpenForms["userpermisson"];
                if (checkOpen != null)
                { checkOpen.Focus(); }
                else
                {
                    userpermisson Frm = new userpermisson();
                    myclass.s.showf_center(Frm);
                }
            }
        }

        private void تغييرتصويرزمينهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 48. pic follows the single-instance pattern but is shown through showf
            // rather than showf_center.
            if (mainclass.cup(48) == false) { MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                Form checkOpen = (Form)Application.OpenForms["pic"];
                if (checkOpen != null)
                { checkOpen.Focus(); }
                else
                {
                    pic Frm = new pic();
                    myclass.s.showf(Frm);
                }
            }

        }

        private void گزارشفاكتورهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void انتقالفاكتورToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void حذفسندToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void حذفكاربرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // rpti.userset() runs on every click, before and regardless of the outcome of the
            // permission check for code 73.
            rpti.userset();
            if (mainclass.cup(73) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
            {
                // Only one DeleteUser form is opened from this menu; an existing one is focused,
                // and a new one goes through showf_center.
                Form checkOpen = (Form)Application.OpenForms["DeleteUser"];
                if (checkOpen != null)
                { checkOpen.Focus(); }
                else
                {
                    DeleteUser Frm = new DeleteUser();
                    myclass.s.showf_center(Frm);
                }
            }
        }

    }
}
