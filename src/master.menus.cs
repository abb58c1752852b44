/*
 * Connects the main window's menu items to the screens they open. Nearly every handler runs the
 * same steps: it asks mainclass.cup about a permission number (most pass 0, a few pass their own
 * number), shows a right-aligned error box and stops on false, and otherwise searches
 * Application.OpenForms by a Name string, focusing the window it finds or building a new one for
 * myclass.s.showf. Because the search is by a Name string, menu items that use the same string
 * share one window. A few handlers differ: one has an employee picked before a modal decree form,
 * one has a code picked through cast before filling a new form, one opens help and one starts
 * thread_calc_sood. Handlers with empty bodies run no code when their item is clicked.
 */
using System;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class master : Form
    {
        // Menu items that open a screen. Each checks its permission through mainclass.cup first;
        // an open window of the same Name only gets the focus.

        private void سامانهموعدیانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Most handlers pass 0 to mainclass.cup. A false result takes this branch and nothing
            // else runs, so the screen is neither searched for nor created and no window changes
            // focus.
            if (!mainclass.cup(0))
            {
                // Hand gives the stop icon, Button1 is the default button, and RightAlign puts the
                // text against the right edge. The same text, caption and options are repeated in
                // every handler below, so changing the wording means editing each copy.
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // OpenForms is searched by each form's Name, not by its type. The string here must
                // match the Name a Tax_gov window carries at run time, and the indexer returns
                // null when no open form has it.
                Form X = (Form)Application.OpenForms["Tax_gov"];
                if (X != null)
                {
                    // Focus returns a bool, which is ignored here. It only moves input focus to
                    // the window already open, so repeated clicks never stack copies of the same
                    // screen.
                    X.Focus();
                }
                else
                {
                    // A new instance is built only when the search found nothing. From then on the
                    // Name search finds it until it closes. Showing and placing it is left
                    // entirely to myclass.s.showf.
                    Tax_gov fm = new Tax_gov(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشسامانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 again. The check runs before OpenForms is searched, so a user who is
            // refused cannot even bring an already open report_samana window to the front from
            // this item.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The string report_samana serves both as the search key and, below, as the type
                // that is built, so the two have to stay the same for the focus branch to be
                // reached.
                Form X = (Form)Application.OpenForms["report_samana"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    // The new report_samana is created with its parameterless constructor and goes
                    // straight to showf. Nothing is set on it first.
                    report_samana fm = new report_samana(); myclass.s.showf(fm);
                }
            }
        }

        private void چاپبنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same gate as above, with permission 0, guards the printbon screen.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key printbon has to equal the Name of a live printbon window. Otherwise this
                // search returns null and each click builds another one.
                Form X = (Form)Application.OpenForms["printbon"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    printbon fm = new printbon(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler passes 499 instead of the common 0, so report_tolid is gated by a
            // different entry in whatever mainclass.cup consults. The number goes through
            // unchanged.
            if (!mainclass.cup(499))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The search runs only after the 499 check succeeds. A report_tolid window opened
                // earlier by a user with that permission is therefore only focused, not reopened.
                Form X = (Form)Application.OpenForms["report_tolid"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_tolid fm = new report_tolid(); myclass.s.showf(fm);
                }
            }
        }

        private void اطلاعاتشرکتفایلداراییToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates send_tax_kol.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key send_tax_kol is unique in this file, so no other menu item shares this
                // window.
                Form X = (Form)Application.OpenForms["send_tax_kol"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    // send_tax_kol is built without arguments and handed to showf like the other
                    // screens.
                    send_tax_kol fm = new send_tax_kol(); myclass.s.showf(fm);
                }
            }
        }

        private void سنداختتامیهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates sanad_ekhtetamiya.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Searching by sanad_ekhtetamiya means only one such window opened from here
                // exists at a time. A second click lands on the focus branch.
                Form X = (Form)Application.OpenForms["sanad_ekhtetamiya"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    sanad_ekhtetamiya fm = new sanad_ekhtetamiya(); myclass.s.showf(fm);
                }
            }
        }

        private void کیفپولToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frm_monybag.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key frm_monybag matches the type name built below. Only a window whose Name
                // matches exactly is focused.
                Form X = (Form)Application.OpenForms["frm_monybag"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frm_monybag fm = new frm_monybag(); myclass.s.showf(fm);
                }
            }
        }

        private void تعریفهزینههاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates newhazine. This is the first of four definition screens in a row
            // that share the same gate and open pattern.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // newhazine is searched for by name. If it is already open, its contents stay as
                // they are and only focus moves.
                Form X = (Form)Application.OpenForms["newhazine"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    newhazine fm = new newhazine(); myclass.s.showf(fm);
                }
            }
        }

        private void تعریفدرامدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates newdaramad, a separate key from newhazine above, so both can be
            // open at once.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The newdaramad search is independent of every other key in this file.
                Form X = (Form)Application.OpenForms["newdaramad"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    newdaramad fm = new newdaramad(); myclass.s.showf(fm);
                }
            }
        }

        private void تعریفصندوقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates newsandogh.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // When a newsandogh window already exists, this handler never builds a second one.
                Form X = (Form)Application.OpenForms["newsandogh"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    newsandogh fm = new newsandogh(); myclass.s.showf(fm);
                }
            }
        }

        private void تعریفکارپردازToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates newtankhahgardan.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The search key newtankhahgardan matches the constructed type below.
                Form X = (Form)Application.OpenForms["newtankhahgardan"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    newtankhahgardan fm = new newtankhahgardan(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// This handler's name is a single letter followed by ToolStripMenuItem. What its code does
        /// is shown here: it checks permission 183 and opens kala_group.
        /// </summary>
        private void تToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 183 is passed rather than 0, so kala_group has its own permission entry separate
            // from the common one.
            if (!mainclass.cup(183))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // kala_group is searched for only after the 183 check succeeds.
                Form X = (Form)Application.OpenForms["kala_group"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    kala_group fm = new kala_group(); myclass.s.showf(fm);
                }
            }
        }

        private void تعریفارزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates moneyunit.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key moneyunit is not used by any other handler, so this item owns that
                // window.
                Form X = (Form)Application.OpenForms["moneyunit"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    moneyunit fm = new moneyunit(); myclass.s.showf(fm);
                }
            }
        }

        private void کدینگحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 520 is passed instead of 0, tying frmAccountingCoding to its own permission entry.
            if (!mainclass.cup(520))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmAccountingCoding is searched for by its exact Name. An existing window is
                // only focused, keeping a single coding screen open from this item.
                Form X = (Form)Application.OpenForms["frmAccountingCoding"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmAccountingCoding fm = new frmAccountingCoding(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// The handler keeps the designer's default name toolStripMenuItem30. The screen it opens
        /// is obdato_relation, gated by permission 0.
        /// </summary>
        private void toolStripMenuItem30_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key obdato_relation is distinct from obdato_sandogh further down, so the two
                // screens can be open side by side.
                Form X = (Form)Application.OpenForms["obdato_relation"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    obdato_relation fm = new obdato_relation(); myclass.s.showf(fm);
                }
            }
        }

        private void ارتباطسرفصلحسابداریتفضیلیباثبتاتوماتیکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1015 is passed to mainclass.cup, one of the higher permission numbers used in this
            // file.
            if (!mainclass.cup(1015))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Tafseal_Relation3 is searched for and built under the same name. The trailing 3
                // is part of the key and must be kept exactly.
                Form X = (Form)Application.OpenForms["Tafseal_Relation3"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Tafseal_Relation3 fm = new Tafseal_Relation3(); myclass.s.showf(fm);
                }
            }
        }

        private void معینهایکانترفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates obdato_sandogh.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // obdato_sandogh has its own key, separate from obdato_relation above.
                Form X = (Form)Application.OpenForms["obdato_sandogh"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    obdato_sandogh fm = new obdato_sandogh(); myclass.s.showf(fm);
                }
            }
        }

        private void تعاریفسطحپنجمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frmlevel5. The handler after this one repeats the pattern for
            // frmlevel6.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmlevel5 and frmlevel6 use different keys, so opening one never focuses the
                // other.
                Form X = (Form)Application.OpenForms["frmlevel5"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmlevel5 fm = new frmlevel5(); myclass.s.showf(fm);
                }
            }
        }

        private void تعاریفسطحششمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frmlevel6.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The search for frmlevel6 ignores any open frmlevel5 window, because the names
                // differ in their last character.
                Form X = (Form)Application.OpenForms["frmlevel6"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmlevel6 fm = new frmlevel6(); myclass.s.showf(fm);
                }
            }
        }

        private void توضیحاتفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates tozih_factor.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // A tozih_factor window already open is brought forward instead of being rebuilt.
                Form X = (Form)Application.OpenForms["tozih_factor"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    tozih_factor fm = new tozih_factor(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// The handler name jkzdl is used as it stands. The code opens set_per_sood under
        /// permission 0.
        /// </summary>
        private void jkzdlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key set_per_sood matches the type constructed below.
                Form X = (Form)Application.OpenForms["set_per_sood"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    set_per_sood fm = new set_per_sood(); myclass.s.showf(fm);
                }
            }
        }

        private void تغییرثیمتگروهکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates ch_price_per from this item.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // ch_price_per is also searched for by the handler at the price-change item
                // further down. Both items therefore share one window, and whichever is clicked
                // second only focuses it.
                Form X = (Form)Application.OpenForms["ch_price_per"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    ch_price_per fm = new ch_price_per(); myclass.s.showf(fm);
                }
            }
        }

        private void منطقهومسیرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frmsabtarea.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmsabtarea is searched for by name and built when absent. The report handler
                // for frm_report_maser further down uses a separate key.
                Form X = (Form)Application.OpenForms["frmsabtarea"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmsabtarea fm = new frmsabtarea(); myclass.s.showf(fm);
                }
            }
        }

        private void دریافتازفایلاکسلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates get_excel_for_sanad.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // This key differs from get_change_from_excel in the next handler, so the two
                // spreadsheet screens open independently.
                Form X = (Form)Application.OpenForms["get_excel_for_sanad"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    get_excel_for_sanad fm = new get_excel_for_sanad(); myclass.s.showf(fm);
                }
            }
        }

        private void دریافتتغییراتازاکسلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates get_change_from_excel.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // get_change_from_excel is found or built on its own key.
                Form X = (Form)Application.OpenForms["get_change_from_excel"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    get_change_from_excel fm = new get_change_from_excel(); myclass.s.showf(fm);
                }
            }
        }

        private void خارجکردنعوارضومالیاتازفاکتوروتغییرثبتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates extract_avma_sabt.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key extract_avma_sabt is longer than extract_avma used further down. The two
                // are separate names, so each screen gets its own window.
                Form X = (Form)Application.OpenForms["extract_avma_sabt"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    extract_avma_sabt fm = new extract_avma_sabt(); myclass.s.showf(fm);
                }
            }
        }

        private void حوزهتقسیماتکارگاهیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates taghsimatkargahi here. The next handler gates and opens the same
            // screen.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // This handler and the one after it both search for taghsimatkargahi and build
                // that same type, so both menu items lead to a single shared window.
                Form X = (Form)Application.OpenForms["taghsimatkargahi"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    taghsimatkargahi fm = new taghsimatkargahi(); myclass.s.showf(fm);
                }
            }
        }

        private void بخشتقسیماتکارگاهیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same permission 0 check as the handler above, for a second menu item over the
            // same screen.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Because the key is taghsimatkargahi again, clicking this item while the other
                // item's window is open only focuses that window.
                Form X = (Form)Application.OpenForms["taghsimatkargahi"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    taghsimatkargahi fm = new taghsimatkargahi(); myclass.s.showf(fm);
                }
            }
        }

        private void عائلهمندیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Permission 0 gates the employee screen in the Forms namespace.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key is the bare name frmAelemandykarmand, without the Forms namespace. It
                // matches only if the open window's Name is exactly that bare string.
                Form X = (Form)Application.OpenForms["frmAelemandykarmand"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    // The type is qualified with Forms here, while the search above uses the
                    // unqualified name. The namespace plays no part in the OpenForms search.
                    Forms.frmAelemandykarmand fm = new Forms.frmAelemandykarmand(); myclass.s.showf(fm);
                }
            }
        }

        private void ثبتکارکردToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates Forms.frmkarkardkarmand.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The search uses the bare name frmkarkardkarmand, so an open window is found by
                // its Name alone.
                Form X = (Form)Application.OpenForms["frmkarkardkarmand"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Forms.frmkarkardkarmand fm = new Forms.frmkarkardkarmand(); myclass.s.showf(fm);
                }
            }
        }

        private void کسوراتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates Forms.frmkosorat.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmkosorat is searched for without its namespace, like the other Forms screens
                // in this file.
                Form X = (Form)Application.OpenForms["frmkosorat"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Forms.frmkosorat fm = new Forms.frmkosorat(); myclass.s.showf(fm);
                }
            }
        }

        private void محاسبهحقوقToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Permission 0 gates Forms.frmmohasebehoghogh.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key frmmohasebehoghogh differs from frmReportMohasebahoghogh in the next
                // handler, so the screen and its report each get their own window.
                Form X = (Form)Application.OpenForms["frmmohasebehoghogh"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Forms.frmmohasebehoghogh fm = new Forms.frmmohasebehoghogh(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشمحاسبهحقوقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates Forms.frmReportMohasebahoghogh.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key frmReportMohasebahoghogh has to be spelled exactly as the form's Name,
                // including its capital letters, to be found.
                Form X = (Form)Application.OpenForms["frmReportMohasebahoghogh"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Forms.frmReportMohasebahoghogh fm = new Forms.frmReportMohasebahoghogh(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشاحکامثبتشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates Forms.frmReportAhkam.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmReportAhkam is searched for by its bare name. The decree-entry handler
                // further down shows its form modally instead and makes no search.
                Form X = (Form)Application.OpenForms["frmReportAhkam"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Forms.frmReportAhkam fm = new Forms.frmReportAhkam(); myclass.s.showf(fm);
                }
            }
        }

        private void عناوینشغلیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates Forms.frmonvanshoghli.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key frmonvanshoghli is distinct from frmonvankari, which a later handler
                // opens, so the two title screens never share a window.
                Form X = (Form)Application.OpenForms["frmonvanshoghli"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Forms.frmonvanshoghli fm = new Forms.frmonvanshoghli(); myclass.s.showf(fm);
                }
            }
        }

        private void ویرایشعناوینسایراطلاعاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates Forms.frmTitleSayer.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmTitleSayer is found by its bare Name or built fresh in the Forms namespace.
                Form X = (Form)Application.OpenForms["frmTitleSayer"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Forms.frmTitleSayer fm = new Forms.frmTitleSayer(); myclass.s.showf(fm);
                }
            }
        }

        private void تعریفمالیاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates Forms.frmmaliat.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // An open frmmaliat window is reused, so its entered values stay in place when the
                // item is clicked again.
                Form X = (Form)Application.OpenForms["frmmaliat"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Forms.frmmaliat fm = new Forms.frmmaliat(); myclass.s.showf(fm);
                }
            }
        }

        private void لیسترسیدعاییکهریالینشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates list_resid_no_pric.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // list_resid_no_pric is searched for by its own key. The next handler searches for
                // a different report, totreport_resid_haval.
                Form X = (Form)Application.OpenForms["list_resid_no_pric"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    list_resid_no_pric fm = new list_resid_no_pric(); myclass.s.showf(fm);
                }
            }
        }

        private void لیستحوالههاییکهریالینشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates totreport_resid_haval.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key totreport_resid_haval is unrelated to totreport, which another handler
                // opens, so both reports can be open together.
                Form X = (Form)Application.OpenForms["totreport_resid_haval"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    totreport_resid_haval fm = new totreport_resid_haval(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشاختلافانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_def_anbar_out.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // report_def_anbar_out is reused when open and built otherwise.
                Form X = (Form)Application.OpenForms["report_def_anbar_out"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_def_anbar_out fm = new report_def_anbar_out(); myclass.s.showf(fm);
                }
            }
        }

        private void کارتتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates kart_tolid.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // kart_tolid and kart_tolid_pish in the next handler are separate keys. The second
                // name only extends the first, and the search matches whole names.
                Form X = (Form)Application.OpenForms["kart_tolid"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    kart_tolid fm = new kart_tolid(); myclass.s.showf(fm);
                }
            }
        }

        private void پبشکارتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates kart_tolid_pish.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // A window named kart_tolid does not satisfy this search. Only an exact
                // kart_tolid_pish Name does.
                Form X = (Form)Application.OpenForms["kart_tolid_pish"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    kart_tolid_pish fm = new kart_tolid_pish(); myclass.s.showf(fm);
                }
            }
        }

        private void لیستتعدیلهایثبتشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates list_tadil.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key list_tadil matches the type built below.
                Form X = (Form)Application.OpenForms["list_tadil"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    list_tadil fm = new list_tadil(); myclass.s.showf(fm);
                }
            }
        }

        private void انبارگردانیآنلاینToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates anbargardani2.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The 2 is part of the key, so any other form whose Name lacks it is not found
                // here.
                Form X = (Form)Application.OpenForms["anbargardani2"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    anbargardani2 fm = new anbargardani2(); myclass.s.showf(fm);
                }
            }
        }

        private void ثبتتسویهفاکتورهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates sabt_tasvie_2.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // sabt_tasvie_2 is searched for by its full Name, including the trailing _2.
                Form X = (Form)Application.OpenForms["sabt_tasvie_2"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    sabt_tasvie_2 fm = new sabt_tasvie_2(); myclass.s.showf(fm);
                }
            }
        }

        private void تسویهخروجیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frmsettle_output.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmsettle_output is reused when open, so one output settlement window exists at
                // a time from this item.
                Form X = (Form)Application.OpenForms["frmsettle_output"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmsettle_output fm = new frmsettle_output(); myclass.s.showf(fm);
                }
            }
        }

        private void هزینههاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 38 is passed instead of 0, giving the haz screen its own permission entry.
            if (!mainclass.cup(38))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key haz is three letters long and has to match the Name of the haz window
                // exactly.
                Form X = (Form)Application.OpenForms["haz"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    haz fm = new haz(); myclass.s.showf(fm);
                }
            }
        }

        private void دفترچهتلفنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frm_phonebook.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frm_phonebook is searched for and built under the same name.
                Form X = (Form)Application.OpenForms["frm_phonebook"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frm_phonebook fm = new frm_phonebook(); myclass.s.showf(fm);
                }
            }
        }

        private void لیستسیاهاشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates blacklist_cast.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // An already open blacklist_cast window is focused rather than duplicated.
                Form X = (Form)Application.OpenForms["blacklist_cast"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    blacklist_cast fm = new blacklist_cast(); myclass.s.showf(fm);
                }
            }
        }

        private void بازگشتکالایحذفشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates return_deleted_kala.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key return_deleted_kala matches the constructed type.
                Form X = (Form)Application.OpenForms["return_deleted_kala"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    return_deleted_kala fm = new return_deleted_kala(); myclass.s.showf(fm);
                }
            }
        }

        private void لیستتبدیلکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates list_conv_prc.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // list_conv_prc is a separate key from convert_prc, which the conversion handler
                // near the end builds with arguments.
                Form X = (Form)Application.OpenForms["list_conv_prc"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    list_conv_prc fm = new list_conv_prc(); myclass.s.showf(fm);
                }
            }
        }

        private void کالاهایسایتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates prc_site.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // prc_site and prc_site2 in the next handler are different Names, so the two site
                // screens open independently of each other.
                Form X = (Form)Application.OpenForms["prc_site"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    prc_site fm = new prc_site(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// The handler keeps the designer's default name toolStripMenuItem59 and opens prc_site2.
        /// </summary>
        private void toolStripMenuItem59_Click(object sender, EventArgs e)
        {
            // Permission 0 gates prc_site2.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Only a window whose Name is exactly prc_site2 is focused. An open prc_site does
                // not match.
                Form X = (Form)Application.OpenForms["prc_site2"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    prc_site2 fm = new prc_site2(); myclass.s.showf(fm);
                }
            }
        }

        private void اعلانهایسایتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates news.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The short key news has to equal the Name of the news window for reuse to happen.
                Form X = (Form)Application.OpenForms["news"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    news fm = new news(); myclass.s.showf(fm);
                }
            }
        }

        private void لیستفاکتورهایدریافتشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates web_factors_castomer from this item.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // web_factors_castomer is searched for by three handlers in this file, this one
                // and two further down, so all three menu items bring up one shared window.
                Form X = (Form)Application.OpenForms["web_factors_castomer"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    web_factors_castomer fm = new web_factors_castomer(); myclass.s.showf(fm);
                }
            }
        }

        private void تاییدحسابهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates web_cast_store.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // web_cast_store has a key of its own, not shared with web_factors_castomer.
                Form X = (Form)Application.OpenForms["web_cast_store"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    web_cast_store fm = new web_cast_store(); myclass.s.showf(fm);
                }
            }
        }

        private void مشاهدهفاکتورهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same permission 0 check as the earlier web_factors_castomer item.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // This is the second of the three items keyed on web_factors_castomer. If one is
                // already open, this click only focuses it.
                Form X = (Form)Application.OpenForms["web_factors_castomer"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    web_factors_castomer fm = new web_factors_castomer(); myclass.s.showf(fm);
                }
            }
        }

        private void دسترسیویزیتوربهکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates visitor_kala.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // visitor_kala is found by its exact Name and reused while open.
                Form X = (Form)Application.OpenForms["visitor_kala"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    visitor_kala fm = new visitor_kala(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// The handler name is a single letter followed by ToolStripMenuItem. Its code checks
        /// permission 0 and opens visitor_hasab.
        /// </summary>
        private void دToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // visitor_hasab is a separate key from visitor_kala and visitor_mesage, so each
                // visitor screen keeps its own window.
                Form X = (Form)Application.OpenForms["visitor_hasab"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    visitor_hasab fm = new visitor_hasab(); myclass.s.showf(fm);
                }
            }
        }

        private void تنظیماتتبلتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates setting_tablet.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // setting_tablet is reused when open, so a single settings window is shared across
                // clicks.
                Form X = (Form)Application.OpenForms["setting_tablet"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    setting_tablet fm = new setting_tablet(); myclass.s.showf(fm);
                }
            }
        }

        private void ارسالپیامToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates visitor_mesage.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key keeps the spelling visitor_mesage, which has to match the form's Name
                // exactly for reuse to work.
                Form X = (Form)Application.OpenForms["visitor_mesage"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    visitor_mesage fm = new visitor_mesage(); myclass.s.showf(fm);
                }
            }
        }

        private void تسهیمسودToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates taghsim_sood.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // taghsim_sood is unrelated to taghsimatkargahi. The two names differ after the
                // shared start.
                Form X = (Form)Application.OpenForms["taghsim_sood"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    taghsim_sood fm = new taghsim_sood(); myclass.s.showf(fm);
                }
            }
        }

        private void مشاهدهمحاسباتفایفدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates show_fifo. The recalculation item near the end calls
            // thread_calc_sood.calc instead and opens no window.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // show_fifo is searched for by name. Clicking the item again while it is open only
                // focuses it.
                Form X = (Form)Application.OpenForms["show_fifo"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    show_fifo fm = new show_fifo(); myclass.s.showf(fm);
                }
            }
        }

        private void بيلانكليعملكردToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // 81 is passed to mainclass.cup for totreport instead of the common 0.
            if (!mainclass.cup(81))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // totreport is a separate key from totreport_resid_haval, so the two reports never
                // share a window.
                Form X = (Form)Application.OpenForms["totreport"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    totreport fm = new totreport(); myclass.s.showf(fm);
                }
            }
        }

        private void بیلانبهتفکیکروزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_belan_per_day.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // report_belan_per_day is reused when open and built when absent.
                Form X = (Form)Application.OpenForms["report_belan_per_day"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_belan_per_day fm = new report_belan_per_day(); myclass.s.showf(fm);
                }
            }
        }

        private void سودفاكتورهایفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates gozareshesoodefactorhayeforosh.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // This long key has to match the form's Name character for character.
                // gozareshesoodebar in the next handler is a different window.
                Form X = (Form)Application.OpenForms["gozareshesoodefactorhayeforosh"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    gozareshesoodefactorhayeforosh fm = new gozareshesoodefactorhayeforosh(); myclass.s.showf(fm);
                }
            }
        }

        private void سودفاکتورهایخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates gozareshesoodebar.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // gozareshesoodebar is searched for on its own key.
                Form X = (Form)Application.OpenForms["gozareshesoodebar"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    gozareshesoodebar fm = new gozareshesoodebar(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشاسنادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 89 is passed instead of 0, tying gozaresheasnad to its own permission entry.
            if (!mainclass.cup(89))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // gozaresheasnad is reused when open, so only users who pass check 89 can even
                // focus an existing window from this item.
                Form X = (Form)Application.OpenForms["gozaresheasnad"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    gozaresheasnad fm = new gozaresheasnad(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشدستهبندیاسنادToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frmReportlistasnad.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmReportlistasnad is searched for by its exact Name, including the capital R.
                Form X = (Form)Application.OpenForms["frmReportlistasnad"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmReportlistasnad fm = new frmReportlistasnad(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشفروشروزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_bazobandi.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // report_bazobandi is found or built under the same name.
                Form X = (Form)Application.OpenForms["report_bazobandi"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_bazobandi fm = new report_bazobandi(); myclass.s.showf(fm);
                }
            }
        }

        private void محدودهثبتقیمتهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frm_set_price_renge.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key keeps the spelling renge, and it must stay identical to the form's Name.
                Form X = (Form)Application.OpenForms["frm_set_price_renge"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frm_set_price_renge fm = new frm_set_price_renge(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشمعوقاتفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_notasvie_factor.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // report_notasvie_factor is reused while open.
                Form X = (Form)Application.OpenForms["report_notasvie_factor"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_notasvie_factor fm = new report_notasvie_factor(); myclass.s.showf(fm);
                }
            }
        }

        private void بررسیفروشمشتریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_cmp_date.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // report_cmp_date is searched for by name, so a second click focuses the existing
                // comparison window.
                Form X = (Form)Application.OpenForms["report_cmp_date"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_cmp_date fm = new report_cmp_date(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// The _Click_1 suffix is part of the method name the menu item is wired to. The code opens
        /// reportvisitor under permission 0.
        /// </summary>
        private void گزارشعملکردویزیتورToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // reportvisitor is a single key without separators, distinct from
                // report_visitor_sell and report_visitor_sellNeumb below.
                Form X = (Form)Application.OpenForms["reportvisitor"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    reportvisitor fm = new reportvisitor(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشکلیفروشندههاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_sell_koli.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // report_sell_koli is reused while open.
                Form X = (Form)Application.OpenForms["report_sell_koli"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_sell_koli fm = new report_sell_koli(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشفروشتعدادیویزیتورToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_visitor_sellNeumb.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // report_visitor_sellNeumb extends report_visitor_sell by one word, but the search
                // matches whole names, so the two screens do not collide.
                Form X = (Form)Application.OpenForms["report_visitor_sellNeumb"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_visitor_sellNeumb fm = new report_visitor_sellNeumb(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشفروشویزیتوربهتفکیککالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_visitor_sell.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Only an exact report_visitor_sell Name is found here. An open
                // report_visitor_sellNeumb is ignored.
                Form X = (Form)Application.OpenForms["report_visitor_sell"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_visitor_sell fm = new report_visitor_sell(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشفاکتورهایتسویهنشدهویزیتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 280 is passed instead of 0, so frmReportVisitor_tasvie uses its own permission
            // entry.
            if (!mainclass.cup(280))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmReportVisitor_tasvie is searched for by its exact Name once check 280 has
                // passed.
                Form X = (Form)Application.OpenForms["frmReportVisitor_tasvie"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmReportVisitor_tasvie fm = new frmReportVisitor_tasvie(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشضریبنفوذویزیتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frm_zaribNofuzVisitor.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frm_zaribNofuzVisitor is reused while open.
                Form X = (Form)Application.OpenForms["frm_zaribNofuzVisitor"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frm_zaribNofuzVisitor fm = new frm_zaribNofuzVisitor(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشجمعبندیچکهایدریافتنیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates FDetail_chk_naghd_sum.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // FDetail_chk_naghd_sum starts like FDetail_chk_sum in the next handler, but the
                // full names differ, so each has its own window.
                Form X = (Form)Application.OpenForms["FDetail_chk_naghd_sum"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    FDetail_chk_naghd_sum fm = new FDetail_chk_naghd_sum(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// The handler keeps the designer's default name toolStripMenuItem22 and opens
        /// FDetail_chk_sum under permission 0.
        /// </summary>
        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // FDetail_chk_sum is matched only by that exact Name.
                Form X = (Form)Application.OpenForms["FDetail_chk_sum"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    FDetail_chk_sum fm = new FDetail_chk_sum(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشجمعبندیچکهایخرجشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates FDetail_chk_kharj_idcstt_sum.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key ends in idcstt_sum, while the next handler's key ends in idcast_sum. The
                // two are different strings and so different windows.
                Form X = (Form)Application.OpenForms["FDetail_chk_kharj_idcstt_sum"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    FDetail_chk_kharj_idcstt_sum fm = new FDetail_chk_kharj_idcstt_sum(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// The handler keeps the designer's default name toolStripMenuItem23 and opens
        /// FDetail_chk_kharj_idcast_sum.
        /// </summary>
        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // FDetail_chk_kharj_idcast_sum is searched for independently of the similarly
                // named idcstt key above.
                Form X = (Form)Application.OpenForms["FDetail_chk_kharj_idcast_sum"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    FDetail_chk_kharj_idcast_sum fm = new FDetail_chk_kharj_idcast_sum(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشمجموعخریدومرجوعیخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates FDetail_kharid_sumk.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // FDetail_kharid_sumk is found or built on its own key.
                Form X = (Form)Application.OpenForms["FDetail_kharid_sumk"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    FDetail_kharid_sumk fm = new FDetail_kharid_sumk(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// The handler name is a single letter followed by ToolStripMenuItem. Its code checks
        /// permission 0 and opens frmpardakht_bay.
        /// </summary>
        private void گToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmpardakht_bay is reused while open.
                Form X = (Form)Application.OpenForms["frmpardakht_bay"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmpardakht_bay fm = new frmpardakht_bay(); myclass.s.showf(fm);
                }
            }
        }

        private void جستجودريادداشتكالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates MainFprc_sharh_search.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // MainFprc_sharh_search is searched for by its exact Name, capitals included.
                Form X = (Form)Application.OpenForms["MainFprc_sharh_search"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    MainFprc_sharh_search fm = new MainFprc_sharh_search(); myclass.s.showf(fm);
                }
            }
        }

        private void جستجودريادداشتاشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates molcast_yad_search.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // molcast_yad_search has a separate key from MainFprc_sharh_search, so both search
                // screens can be open at once.
                Form X = (Form)Application.OpenForms["molcast_yad_search"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    molcast_yad_search fm = new molcast_yad_search(); myclass.s.showf(fm);
                }
            }
        }

        private void ترازنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates tarazname_new.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // tarazname_new is reused while open.
                Form X = (Form)Application.OpenForms["tarazname_new"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    tarazname_new fm = new tarazname_new(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشترازبهتفکیکسرگروهحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates Re_tarazkoltype.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Re_tarazkoltype and Re_tarazkoltype_kol in the next handler differ only by the
                // _kol ending, and each is searched for as a whole name.
                Form X = (Form)Application.OpenForms["Re_tarazkoltype"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Re_tarazkoltype fm = new Re_tarazkoltype(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشترازبهتفکیکسرگروهحسابداریوسرفصلکلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates Re_tarazkoltype_kol.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // An open Re_tarazkoltype window does not satisfy this search. Only the _kol Name
                // does.
                Form X = (Form)Application.OpenForms["Re_tarazkoltype_kol"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Re_tarazkoltype_kol fm = new Re_tarazkoltype_kol(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// The handler keeps the designer's default name toolStripMenuItem26 and opens
        /// summery_type. A later handler, toolStripMenuItem58, opens the same screen.
        /// </summary>
        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // summery_type is also the key of toolStripMenuItem58 near the end, so both items
                // share one window.
                Form X = (Form)Application.OpenForms["summery_type"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    summery_type fm = new summery_type(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// The handler keeps the designer's default name toolStripMenuItem27 and opens summery_kol
        /// under permission 0.
        /// </summary>
        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // summery_kol is one of four summery_ keys in a row. Each is separate, so the four
                // summaries can be open side by side.
                Form X = (Form)Application.OpenForms["summery_kol"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    summery_kol fm = new summery_kol(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// The handler keeps the designer's default name toolStripMenuItem28 and opens
        /// summery_moein.
        /// </summary>
        private void toolStripMenuItem28_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // summery_moein is found by its exact Name.
                Form X = (Form)Application.OpenForms["summery_moein"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    summery_moein fm = new summery_moein(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// The handler keeps the designer's default name toolStripMenuItem29 and opens
        /// summery_Tafseal.
        /// </summary>
        private void toolStripMenuItem29_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The capital T in summery_Tafseal is part of the key and must match the form's
                // Name.
                Form X = (Form)Application.OpenForms["summery_Tafseal"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    summery_Tafseal fm = new summery_Tafseal(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشسرمایهToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Permission 0 gates Re_sarmaya.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Re_sarmaya is reused while open.
                Form X = (Form)Application.OpenForms["Re_sarmaya"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Re_sarmaya fm = new Re_sarmaya(); myclass.s.showf(fm);
                }
            }
        }

        private void صورتسودوزیانToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Permission 0 gates sooratsoodziyan_dat.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // sooratsoodziyan_dat is found or built under the same name.
                Form X = (Form)Application.OpenForms["sooratsoodziyan_dat"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    sooratsoodziyan_dat fm = new sooratsoodziyan_dat(); myclass.s.showf(fm);
                }
            }
        }

        private void طراحیفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates design_factor.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // design_factor is reused while open, so layout changes in progress are not lost
                // to a second window.
                Form X = (Form)Application.OpenForms["design_factor"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    design_factor fm = new design_factor(); myclass.s.showf(fm);
                }
            }
        }

        private void بانکهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 4 is passed instead of 0, so the bank screen has its own permission entry.
            if (!mainclass.cup(4))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key bank has to equal the bank window's Name exactly.
                Form X = (Form)Application.OpenForms["bank"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    bank fm = new bank(); myclass.s.showf(fm);
                }
            }
        }

        private void لیستبارکدهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frm_barcod_group.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frm_barcod_group is searched for by its exact Name.
                Form X = (Form)Application.OpenForms["frm_barcod_group"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frm_barcod_group fm = new frm_barcod_group(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشترازآزمایشیبهتفکیککلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 103 gates frmRptSoldalinKol. The next two handlers use 104 and 105 for their sibling
            // screens, so each of the three has its own permission entry.
            if (!mainclass.cup(103))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmRptSoldalinKol is reused while open.
                Form X = (Form)Application.OpenForms["frmRptSoldalinKol"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmRptSoldalinKol fm = new frmRptSoldalinKol(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشترازآزمایشیبهتفکیکمعینToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 104 gates frmRptSoldalinMoein, next in the run after 103.
            if (!mainclass.cup(104))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmRptSoldalinMoein has its own key, separate from the Kol and Tafsili screens.
                Form X = (Form)Application.OpenForms["frmRptSoldalinMoein"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmRptSoldalinMoein fm = new frmRptSoldalinMoein(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشترازآزمایشیبهتفکیکتفصیلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 105 gates frmRptSoldalinTafsili, last in the run of three.
            if (!mainclass.cup(105))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmRptSoldalinTafsili is searched for by its exact Name.
                Form X = (Form)Application.OpenForms["frmRptSoldalinTafsili"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmRptSoldalinTafsili fm = new frmRptSoldalinTafsili(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشریزپرداختهایروزجاریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_cur_pay_close.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // report_cur_pay_close is reused while open.
                Form X = (Form)Application.OpenForms["report_cur_pay_close"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_cur_pay_close fm = new report_cur_pay_close(); myclass.s.showf(fm);
                }
            }
        }

        private void مقایسهقیمتخریدباقیمتفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_day_pric_price.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // report_day_pric_price and report_day_pric_price2 in the next handler differ by
                // the trailing 2, and each matches only its own whole name.
                Form X = (Form)Application.OpenForms["report_day_pric_price"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_day_pric_price fm = new report_day_pric_price(); myclass.s.showf(fm);
                }
            }
        }

        private void مقایسهقیمتخریدوفروش222ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_day_pric_price2.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Only an exact report_day_pric_price2 Name is found. The screen without the 2 is
                // ignored.
                Form X = (Form)Application.OpenForms["report_day_pric_price2"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_day_pric_price2 fm = new report_day_pric_price2(); myclass.s.showf(fm);
                }
            }
        }

        // Menu items that only hold a submenu: the menu opens the submenu itself.

        private void vorpudedata_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Another empty body, so a click on this item runs no permission check and opens nothing
        /// by itself.
        /// </summary>
        private void toolStripMenuItem34_Click(object sender, EventArgs e)
        {

        }

        private void حسابداریToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void toolbarsalary_Click(object sender, EventArgs e)
        {

        }

        private void حفوفودستمزدToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تولیدToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void پیشفاکتورخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void یاداشتهاToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void فروشآنلاینToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void ترازوهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void گزارشهایکانترفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void گزارشویزیتورهاToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void گزارشهایخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void جستجویشرحهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void گزارشتفکیکیحسابهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void گزارشحسابهايكلToolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Permission 0 gates daftar_electronic. Unlike the empty handlers just above, this item
        /// opens a screen directly.
        /// </summary>
        private void دفاترالکترونیکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["daftar_electronic"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    daftar_electronic fm = new daftar_electronic(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشحداقلموجودیکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frmReport_minnumb.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmReport_minnumb is reused while open.
                Form X = (Form)Application.OpenForms["frmReport_minnumb"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmReport_minnumb fm = new frmReport_minnumb(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_ch_price.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // report_ch_price is a report key, separate from ch_price_per, which two other
                // items open.
                Form X = (Form)Application.OpenForms["report_ch_price"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_ch_price fm = new report_ch_price(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// With an empty body, a click here checks no permission and opens no window.
        /// </summary>
        private void گزارشکالاهایفروشنرفتهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void گزارشپیشبینیخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates Sefaresh_Kala.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Sefaresh_Kala is searched for by its exact Name, capitals included.
                Form X = (Form)Application.OpenForms["Sefaresh_Kala"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Sefaresh_Kala fm = new Sefaresh_Kala(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشتاریخانقضاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frmexpdat_report1.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The trailing 1 is part of the key frmexpdat_report1.
                Form X = (Form)Application.OpenForms["frmexpdat_report1"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmexpdat_report1 fm = new frmexpdat_report1(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشگردشحسابدایکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_acounting_prc.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // report_acounting_prc is reused while open.
                Form X = (Form)Application.OpenForms["report_acounting_prc"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_acounting_prc fm = new report_acounting_prc(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشخارجکردنعوارضومالایتازقیمتفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates extract_avma.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // extract_avma is a shorter key than extract_avma_sabt opened earlier, and the
                // search compares whole names, so the two windows stay separate.
                Form X = (Form)Application.OpenForms["extract_avma"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    extract_avma fm = new extract_avma(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشفروشاقساطیبهتفکیکشمارهحسابخریدارمجموعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frmRe_agtotal.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmRe_agtotal is one of several frmRe_ag keys here. Each opens its own window.
                Form X = (Form)Application.OpenForms["frmRe_agtotal"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmRe_agtotal fm = new frmRe_agtotal(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشفروشاقساطیبهتفکیکشمارهحسابشخصوشمارهثبتاقساطToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frmRe_agcastandidts.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmRe_agcastandidts is found by its exact Name.
                Form X = (Form)Application.OpenForms["frmRe_agcastandidts"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmRe_agcastandidts fm = new frmRe_agcastandidts(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frmRe_groupagcast.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmRe_groupagcast is reused while open.
                Form X = (Form)Application.OpenForms["frmRe_groupagcast"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmRe_groupagcast fm = new frmRe_groupagcast(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// The handler keeps the designer's default name toolStripMenuItem15. It checks permission
        /// 0 and searches under the key ag.
        /// </summary>
        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The two-letter key ag has to equal the Name of the window built below for the
                // focus branch to be reached.
                Form X = (Form)Application.OpenForms["ag"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    ag fm = new ag(); myclass.s.showf(fm);
                }
            }
        }

        private void اسنادبایگانیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Permission 0 gates agb.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // agb is a separate key from ag and agreport, so each of these windows opens on
                // its own.
                Form X = (Form)Application.OpenForms["agb"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    agb fm = new agb(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشاقساطToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Permission 0 gates agreport.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // agreport is reused while open.
                Form X = (Form)Application.OpenForms["agreport"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    agreport fm = new agreport(); myclass.s.showf(fm);
                }
            }
        }

        private void لیستاقساطدریافتیبیندوتاریخمشخصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frmRe_agpay.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frmRe_agpay is searched for by its exact Name.
                Form X = (Form)Application.OpenForms["frmRe_agpay"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frmRe_agpay fm = new frmRe_agpay(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشسودسطوحToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates sood_level.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // sood_level is reused while open.
                Form X = (Form)Application.OpenForms["sood_level"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    sood_level fm = new sood_level(); myclass.s.showf(fm);
                }
            }
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void نمودارسودکلکالاهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates Chart_sud_fr_kol.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Chart_sud_fr_kol is found or built under the same name.
                Form X = (Form)Application.OpenForms["Chart_sud_fr_kol"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Chart_sud_fr_kol fm = new Chart_sud_fr_kol(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشگردشومبلغومقداریکالابراساسبهایتمامشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void گزارشمنطقهومسیرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frm_report_maser.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frm_report_maser has its own key, separate from frmsabtarea opened earlier.
                Form X = (Form)Application.OpenForms["frm_report_maser"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frm_report_maser fm = new frm_report_maser(); myclass.s.showf(fm);
                }
            }
        }

        private void دسترسیکاربرانبهسرفصلهایحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates userpermisson_sarfasl, so whoever passes the common check can
            // reach this screen from the menu.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // userpermisson_sarfasl is reused while open.
                Form X = (Form)Application.OpenForms["userpermisson_sarfasl"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    userpermisson_sarfasl fm = new userpermisson_sarfasl(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// The handler keeps the designer's default name toolStripMenuItem56 and opens
        /// change_user_profile under permission 0.
        /// </summary>
        private void toolStripMenuItem56_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // change_user_profile is searched for by its exact Name.
                Form X = (Form)Application.OpenForms["change_user_profile"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    change_user_profile fm = new change_user_profile(); myclass.s.showf(fm);
                }
            }
        }

        private void تشکیلفایلTTmsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        /// <summary>
        /// No mainclass.cup check and no OpenForms search happen here. The click goes straight to
        /// helpsaba.show, which receives this main window as its argument.
        /// </summary>
        private void راهنماToolStripMenuItem_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void ثبتکدریجسترToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void نوعشمارهگذاریاسنادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void تنظیماتپیسیپوزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void کپیسندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates copysanad.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // copysanad is reused while open.
                Form X = (Form)Application.OpenForms["copysanad"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    copysanad fm = new copysanad(); myclass.s.showf(fm);
                }
            }
        }

        private void اشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates newcast1.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The trailing 1 is part of the key newcast1.
                Form X = (Form)Application.OpenForms["newcast1"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    newcast1 fm = new newcast1(); myclass.s.showf(fm);
                }
            }
        }

        private void انبارهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void دستهچکجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 86 is passed instead of 0, giving this item its own permission entry.
            if (!mainclass.cup(86))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["chkbook"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    add fm = new add(); myclass.s.showf(fm);
                }
            }
        }

        private void تغییرقیمتگروهیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same permission 0 check as the earlier ch_price_per item.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // ch_price_per is the key the earlier item also searches for, so clicking here
                // while that window is open only focuses it.
                Form X = (Form)Application.OpenForms["ch_price_per"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    ch_price_per fm = new ch_price_per(); myclass.s.showf(fm);
                }
            }
        }

        private void دریافتفاکتورازفایلاکساToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void دریافتوپرداختToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates payandresive.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // payandresive is found or built under the same name.
                Form X = (Form)Application.OpenForms["payandresive"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    payandresive fm = new payandresive(); myclass.s.showf(fm);
                }
            }
        }

        private void تسویهخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1118 is passed instead of 0, so Set_Tasvie has its own permission entry.
            if (!mainclass.cup(1118))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Set_Tasvie is searched for only after check 1118 has passed.
                Form X = (Form)Application.OpenForms["Set_Tasvie"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Set_Tasvie fm = new Set_Tasvie(); myclass.s.showf(fm);
                }
            }
        }

        private void ثبتاطلاعاتشرکتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void تعریفکارمندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void تعریفعناوینکاریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates Forms.frmonvankari.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key is the bare name frmonvankari, without the Forms namespace used when it
                // is built below.
                Form X = (Form)Application.OpenForms["frmonvankari"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    Forms.frmonvankari fm = new Forms.frmonvankari(); myclass.s.showf(fm);
                }
            }
        }

        private void ثبتحکمجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The refusal ends in return rather than an else, so the picker and the decree form
            // below are reached only when the check passes.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // A new decree (id 0) is for one employee, picked first as frmkosorat picks one.
            tools.KarmandPicker k = new tools.KarmandPicker(9);
            // ShowDialog blocks until the picker closes, so SelectedKamand is read only after the
            // user has finished. The 9 given to the constructor is passed through unchanged.
            k.ShowDialog();
            // Any result other than OK, for example closing the picker, stops the handler, so the
            // decree form is never built without an employee chosen.
            if (k.DialogResult != DialogResult.OK)
                return;
            // Only the two employee fields are set on the new decree object here. Both come from
            // the same SelectedKamand, so idkarmand and karmand refer to one employee.
            models.ahkamkarmand hokm = new models.ahkamkarmand();
            hokm.idkarmand = k.SelectedKamand.id;
            hokm.karmand = k.SelectedKamand;
            // The prepared object goes in through the constructor, and the form is shown with
            // ShowDialog, not myclass.s.showf. No OpenForms search is made, so each successful
            // pick opens a new modal form, and the main window waits until it closes.
            Forms.frmahkamkarmand fm = new Forms.frmahkamkarmand(hokm);
            fm.ShowDialog();
        }

        private void gggToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void فایلبیمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void دریافتفاکتورهایویزیتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same permission 0 check as the other items that open web_factors_castomer.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // This is the third item keyed on web_factors_castomer, so it shares the window
                // opened from either of the other two.
                Form X = (Form)Application.OpenForms["web_factors_castomer"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    web_factors_castomer fm = new web_factors_castomer(); myclass.s.showf(fm);
                }
            }
        }

        private void ثبتپیشفاکتورخریذToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // As in the decree handler, a refusal returns at once, so cast is never shown to a
            // user who fails the check.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The supplier is picked first; cast hands the choice back with Tag "web_cast".
            cast f = new cast();
            // Tag is set before showf_showdialog is called, so the value is already on the form
            // when cast starts.
            f.Tag = "web_cast";
            // The lines after this call read DialogResult, idcast_str and nam_str from cast, so
            // they use what cast holds once it has closed.
            myclass.s.showf_showdialog(f);
            // Either a non-OK result or an empty idcast_str stops here. For example, OK with
            // idcast_str equal to "" still returns, and frmresid_anbarkh is not built.
            if (f.DialogResult != DialogResult.OK || f.idcast_str == "")
                return;
            // The new form's text boxes are filled before it is shown: tb_cod gets the picked
            // code, tb_nam the picked name and tb_resid the text 0.
            frmresid_anbarkh fm = new frmresid_anbarkh();
            fm.tb_cod.Text = f.idcast_str;
            fm.tb_nam.Text = f.nam_str;
            fm.tb_resid.Text = "0";
            // cast is disposed only after its idcast_str and nam_str have been copied into the
            // text boxes, and before the new form is handed to showf.
            f.Dispose();
            myclass.s.showf(fm);
        }

        private void لیستپیشفاکتورهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates resid_kalakh.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // resid_kalakh is reused while open. It is a separate key from frmresid_anbarkh,
                // which the handler above builds without any search.
                Form X = (Form)Application.OpenForms["resid_kalakh"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    resid_kalakh fm = new resid_kalakh(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشپیشفاکتورهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void لیستکالاهایپیشفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_pishfactor2.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The trailing 2 is part of the key report_pishfactor2.
                Form X = (Form)Application.OpenForms["report_pishfactor2"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_pishfactor2 fm = new report_pishfactor2(); myclass.s.showf(fm);
                }
            }
        }

        private void جمعکالاهایدریافتنشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void لیستکاملکالاهایسفارشدادهشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        /// <summary>
        /// Despite the method name testToolStripMenuItem_Click, the code gates and opens
        /// frm_tasvie_sandogh like any other screen.
        /// </summary>
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frm_tasvie_sandogh is found or built under the same name.
                Form X = (Form)Application.OpenForms["frm_tasvie_sandogh"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frm_tasvie_sandogh fm = new frm_tasvie_sandogh(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشغرقههاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates calc_ghorfa.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // calc_ghorfa is reused while open.
                Form X = (Form)Application.OpenForms["calc_ghorfa"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    calc_ghorfa fm = new calc_ghorfa(); myclass.s.showf(fm);
                }
            }
        }

        private void تغییرقیمتفروشازفایلاکسلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void ثبتآیتمهایحقوقیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1211 is passed instead of 0, so frm_appointment_list has its own permission entry.
            if (!mainclass.cup(1211))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frm_appointment_list is searched for only after check 1211 has passed.
                Form X = (Form)Application.OpenForms["frm_appointment_list"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frm_appointment_list fm = new frm_appointment_list(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// The handler makes no OpenForms search and no mainclass.cup call before it hands control
        /// to thread_calc_sood.calc.
        /// </summary>
        private void بروزرسانیمحاسباتفایفوToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The FIFO (profit) calculation checks its own permission and shows its progress.
            thread_calc_sood.calc();
        }

        private void تبدیلکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates convert_prc.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form X = (Form)Application.OpenForms["convert_prc"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    // convert_prc is the only screen in this file built with constructor
                    // arguments: 0, an empty string and 0. The Name search above still decides
                    // whether a new instance is made at all.
                    convert_prc fm = new convert_prc(0, "", 0); myclass.s.showf(fm);
                }
            }
        }

        private void تغییررمزونوعپرذاختمشتریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void toolStripMenuItem25_Click_2(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void تغییررمزویزیتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates change_password_visitor.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // change_password_visitor is reused while open.
                Form X = (Form)Application.OpenForms["change_password_visitor"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    change_password_visitor fm = new change_password_visitor(); myclass.s.showf(fm);
                }
            }
        }

        private void برنامهریزیمسیرویزیتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates visitor_prog.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // visitor_prog is a separate key from the other visitor_ screens, so each opens
                // its own window.
                Form X = (Form)Application.OpenForms["visitor_prog"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    visitor_prog fm = new visitor_prog(); myclass.s.showf(fm);
                }
            }
        }

        private void محدودکذئنسقفتاییدفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates limit_user.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // limit_user is found or built under the same name.
                Form X = (Form)Application.OpenForms["limit_user"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    limit_user fm = new limit_user(); myclass.s.showf(fm);
                }
            }
        }

        private void تنظیمقیمتفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1098 is passed instead of 0, so prcview_last has its own permission entry.
            if (!mainclass.cup(1098))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // prcview_last is reused while open, once check 1098 has passed.
                Form X = (Form)Application.OpenForms["prcview_last"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    prcview_last fm = new prcview_last(); myclass.s.showf(fm);
                }
            }
        }

        private void تعریفگروهترازوToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void تعریفترازوهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates scales.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The key scales has to equal the Name of the scales window exactly.
                Form X = (Form)Application.OpenForms["scales"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    scales fm = new scales(); myclass.s.showf(fm);
                }
            }
        }

        private void لیستکدهایترازوToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void toolStripMenuItem60_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void تخفیفایماهانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void گزارشحسابهایدارایتغییرماندهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_change_mand_cast.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // report_change_mand_cast is reused while open.
                Form X = (Form)Application.OpenForms["report_change_mand_cast"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_change_mand_cast fm = new report_change_mand_cast(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// The handler keeps the designer's default name toolStripMenuItem58. It opens
        /// summery_type, the same screen as toolStripMenuItem26.
        /// </summary>
        private void toolStripMenuItem58_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Because the key is summery_type again, this item and toolStripMenuItem26 bring
                // up one shared window.
                Form X = (Form)Application.OpenForms["summery_type"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    summery_type fm = new summery_type(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشکلیگردشحسلبهاToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void گزارشگردشکلبهتفکیکتاریخToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void فرمتستToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void نمودارتغییراتسرمایهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void جمعبندیکالاهایفروشرفتهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void toolStripMenuItem57_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void گزارشبنهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_bon.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // report_bon is a report key, unrelated to printbon opened near the top of this
                // file.
                Form X = (Form)Application.OpenForms["report_bon"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_bon fm = new report_bon(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشجمعبندیفروشومرجوعیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Permission 0 gates reportprc_group.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // reportprc_group is found or built under the same name.
                Form X = (Form)Application.OpenForms["reportprc_group"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    reportprc_group fm = new reportprc_group(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشخلاصهخریذوفروش2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates ReportTotSales2.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // ReportTotSales2 is searched for by its exact Name, capitals and trailing 2
                // included.
                Form X = (Form)Application.OpenForms["ReportTotSales2"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    ReportTotSales2 fm = new ReportTotSales2(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشمشتریهایبدونفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates report_castomer_no_seal.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // report_castomer_no_seal is reused while open.
                Form X = (Form)Application.OpenForms["report_castomer_no_seal"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    report_castomer_no_seal fm = new report_castomer_no_seal(); myclass.s.showf(fm);
                }
            }
        }

        private void گزارشکلیماندهویزیتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission 0 gates frm_sum_mand_visitor.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // frm_sum_mand_visitor is found or built under the same name.
                Form X = (Form)Application.OpenForms["frm_sum_mand_visitor"];
                if (X != null)
                {
                    X.Focus();
                }
                else
                {
                    frm_sum_mand_visitor fm = new frm_sum_mand_visitor(); myclass.s.showf(fm);
                }
            }
        }

        /// <summary>
        /// An empty body means a click on this item runs no permission check and opens nothing.
        /// </summary>
        private void جستجودرشرحاسنادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }

        private void جستجودرشرحچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // no form of the program does this yet
        }
    }
}
