/*
 * Shows up to twenty configurable label and text box pairs for extra values attached to a factor,
 * then checks, saves and loads those values. Which pairs appear, their label text and how each
 * text box docks all come from per-field settings in globalvarable (cf, onvan, ctype) together
 * with factor_type. set_visible applies these settings whenever factor_type is assigned and again
 * on Load. chk_date checks required fields first, then numeric fields, then date fields, and stops
 * at the first failure with a message. save and get_data move all twenty texts to and from the
 * extra_factor_sp stored procedure, keyed by the number passed in through nf, so nf must be set
 * before either is called.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Sql;

namespace CYVELIN
{
    public partial class get_extra_factor : UserControl
    {
        /// <summary>
        /// Builds the designer layout: a two-column, twenty-row table with a label in column 0 and
        /// a text box in column 1 on each row, all hidden at first. Nothing becomes visible until
        /// set_visible runs, either from the factor_type setter or from Load.
        /// </summary>
        public get_extra_factor()
        {
            // After this call every lb_onvan and tb field exists. The setters and handlers below
            // can touch them only from this point on, which is why factor_type can safely call
            // set_visible once the control has been constructed.
            InitializeComponent();
        }
        int _nf = 0;
        /// <summary>
        /// Write-only entry point for _nf, with no getter. The host assigns it before calling save
        /// or get_data. Assigning it does not reload anything, so the host must call get_data
        /// afterwards to show the stored texts for the new number.
        /// </summary>
        public int nf
        {
            set
            {
                _nf = value;
            }
        }
        /// <summary>
        /// The current factor type. set_visible and chk_date branch on it: 1 and 4 select fields
        /// whose flag includes 1, and 2 and 3 select fields whose flag includes 2. Any other value,
        /// including the starting 0, matches none of these branches.
        /// </summary>
        int ftype = 0;
        /// <summary>
        /// Public read/write access to ftype. The setter also refreshes which fields are shown, so
        /// the host does not need a separate refresh call after changing the type.
        /// </summary>
        public int factor_type
        {
            get
            {
                // Returns the raw stored value with no mapping, so a host that assigned 3 reads
                // back 3.
                return ftype;
            }
            set
            {
                // Stored before set_visible runs, because set_visible reads ftype to choose which
                // block of visibility rules to apply.
                ftype = value;
                // Re-applies visibility, captions and docking straight away. This means the pairs
                // shown always match the latest type, even when the type changes after the control
                // is already on screen. It also re-reads globalvarable, so calling the setter
                // again picks up changed settings.
                set_visible();
            }
        }
        /// <summary>
        /// Runs set_visible when the control first loads. This covers a host that set factor_type
        /// before the control was shown, and a host that never set it (ftype 0). With ftype 0 only
        /// the docking pass has any effect and every pair stays hidden.
        /// </summary>
        private void get_extra_factor_Load(object sender, EventArgs e)
        {
            // Same refresh as the factor_type setter, so the result depends only on ftype and
            // globalvarable at the moment Load fires.
            set_visible();
        }
        /// <summary>
        /// Decides, for each of the twenty rows, whether its label and text box are shown, and
        /// copies globalvarable.onvanN into each shown label. Two blocks handle visibility, one for
        /// types 2 and 3 and one for types 1 and 4. A final pass that runs for every type sets each
        /// text box's Dock. If ftype matches neither block, the current Visible values are left as
        /// they were.
        /// </summary>
        void set_visible()
        {
            // Types 2 and 3 share the same visibility rule. A field appears when its cf flag is 2
            // or 3. Flag 1 fields belong to the other pair of types, and flag 0 fields never
            // appear here.
            if (ftype == 2 || ftype == 3)
            {
                // Worked case: with ftype 2, cf1 = 3 shows row 1, cf1 = 2 shows row 1, and cf1 = 1
                // or 0 hides it. The same test repeats for fields 2 to 20, each reading its own
                // cfN.
                if (globalvarable.cf1 == 2 || globalvarable.cf1 == 3)
                {
                    lb_onvan1.Visible = true;
                    // The caption is copied only when the row is shown. A hidden label keeps
                    // whatever text it had before, which matters because chk_date builds its
                    // messages from these label texts.
                    lb_onvan1.Text = globalvarable.onvan1;
                    tb1.Visible = true;
                }
                else
                {
                    // The label and its text box are always hidden together, so no row is left
                    // with a caption but no input, or an input but no caption.
                    lb_onvan1.Visible = false;
                    tb1.Visible = false;
                }
                // Field 2 follows the same rule as field 1 but reads cf2 and onvan2. The order of
                // the Visible and Text assignments within the branch makes no difference to the
                // result.
                if (globalvarable.cf2 == 2 || globalvarable.cf2 == 3)
                {
                    lb_onvan2.Visible = true;
                    tb2.Visible = true;
                    lb_onvan2.Text = globalvarable.onvan2;
                }
                else
                {
                    lb_onvan2.Visible = false;
                    tb2.Visible = false;
                }
                // Field 3: row 3 is shown when cf3 is 2 or 3. Any text already typed in tb3 stays
                // in place when it is hidden, and save still sends it.
                if (globalvarable.cf3 == 2 || globalvarable.cf3 == 3)
                {
                    lb_onvan3.Visible = true;
                    tb3.Visible = true;
                    lb_onvan3.Text = globalvarable.onvan3;
                }
                else
                {
                    lb_onvan3.Visible = false;
                    tb3.Visible = false;
                }
                if (globalvarable.cf4 == 2 || globalvarable.cf4 == 3)
                {
                    lb_onvan4.Visible = true;
                    tb4.Visible = true;
                    lb_onvan4.Text = globalvarable.onvan4;
                }
                else
                {
                    lb_onvan4.Visible = false;
                    tb4.Visible = false;
                }
                if (globalvarable.cf5 == 2 || globalvarable.cf5 == 3)
                {
                    lb_onvan5.Visible = true;
                    tb5.Visible = true;
                    lb_onvan5.Text = globalvarable.onvan5;
                }
                else
                {
                    lb_onvan5.Visible = false;
                    tb5.Visible = false;
                }
                if (globalvarable.cf6 == 2 || globalvarable.cf6 == 3)
                {
                    lb_onvan6.Visible = true;
                    tb6.Visible = true;
                    lb_onvan6.Text = globalvarable.onvan6;
                }
                else
                {
                    lb_onvan6.Visible = false;
                    tb6.Visible = false;
                }
                if (globalvarable.cf7 == 2 || globalvarable.cf7 == 3)
                {
                    lb_onvan7.Visible = true;
                    tb7.Visible = true;
                    lb_onvan7.Text = globalvarable.onvan7;
                }
                else
                {
                    lb_onvan7.Visible = false;
                    tb7.Visible = false;
                }
                if (globalvarable.cf8 == 2 || globalvarable.cf8 == 3)
                {
                    lb_onvan8.Visible = true;
                    tb8.Visible = true;
                    lb_onvan8.Text = globalvarable.onvan8;
                }
                else
                {
                    lb_onvan8.Visible = false;
                    tb8.Visible = false;
                }
                if (globalvarable.cf9 == 2 || globalvarable.cf9 == 3)
                {
                    lb_onvan9.Visible = true;
                    tb9.Visible = true;
                    lb_onvan9.Text = globalvarable.onvan9;
                }
                else
                {
                    lb_onvan9.Visible = false;
                    tb9.Visible = false;
                }
                // Field 10 sits in table row 9 because rows are zero-based. Rows with higher
                // numbers are unaffected when a lower row is hidden, since each row keeps its own
                // fixed 5 percent height.
                if (globalvarable.cf10 == 2 || globalvarable.cf10 == 3)
                {
                    lb_onvan10.Visible = true;
                    tb10.Visible = true;
                    lb_onvan10.Text = globalvarable.onvan10;
                }
                else
                {
                    lb_onvan10.Visible = false;
                    tb10.Visible = false;
                }
                // Fields 11 to 20 use the same flag test. Their designer labels start out with the
                // same placeholder text, so shown rows depend on onvan11 to onvan20 for a proper
                // caption.
                if (globalvarable.cf11 == 2 || globalvarable.cf11 == 3)
                {
                    lb_onvan11.Visible = true;
                    tb11.Visible = true;
                    lb_onvan11.Text = globalvarable.onvan11;
                }
                else
                {
                    lb_onvan11.Visible = false;
                    tb11.Visible = false;
                }
                if (globalvarable.cf12 == 2 || globalvarable.cf12 == 3)
                {
                    lb_onvan12.Visible = true;
                    tb12.Visible = true;
                    lb_onvan12.Text = globalvarable.onvan12;
                }
                else
                {
                    lb_onvan12.Visible = false;
                    tb12.Visible = false;
                }
                if (globalvarable.cf13 == 2 || globalvarable.cf13 == 3)
                {
                    lb_onvan13.Visible = true;
                    tb13.Visible = true;
                    lb_onvan13.Text = globalvarable.onvan13;
                }
                else
                {
                    lb_onvan13.Visible = false;
                    tb13.Visible = false;
                }
                if (globalvarable.cf14 == 2 || globalvarable.cf14 == 3)
                {
                    lb_onvan14.Visible = true;
                    tb14.Visible = true;
                    lb_onvan14.Text = globalvarable.onvan14;
                }
                else
                {
                    lb_onvan14.Visible = false;
                    tb14.Visible = false;
                }
                if (globalvarable.cf15 == 2 || globalvarable.cf15 == 3)
                {
                    lb_onvan15.Visible = true;
                    tb15.Visible = true;
                    lb_onvan15.Text = globalvarable.onvan15;
                }
                else
                {
                    lb_onvan15.Visible = false;
                    tb15.Visible = false;
                }
                if (globalvarable.cf16 == 2 || globalvarable.cf16 == 3)
                {
                    lb_onvan16.Visible = true;
                    tb16.Visible = true;
                    lb_onvan16.Text = globalvarable.onvan16;
                }
                else
                {
                    lb_onvan16.Visible = false;
                    tb16.Visible = false;
                }
                if (globalvarable.cf17 == 2 || globalvarable.cf17 == 3)
                {
                    lb_onvan17.Visible = true;
                    tb17.Visible = true;
                    lb_onvan17.Text = globalvarable.onvan17;
                }
                else
                {
                    lb_onvan17.Visible = false;
                    tb17.Visible = false;
                }
                if (globalvarable.cf18 == 2 || globalvarable.cf18 == 3)
                {
                    lb_onvan18.Visible = true;
                    tb18.Visible = true;
                    lb_onvan18.Text = globalvarable.onvan18;
                }
                else
                {
                    lb_onvan18.Visible = false;
                    tb18.Visible = false;
                }
                if (globalvarable.cf19 == 2 || globalvarable.cf19 == 3)
                {
                    lb_onvan19.Visible = true;
                    tb19.Visible = true;
                    lb_onvan19.Text = globalvarable.onvan19;
                }
                else
                {
                    lb_onvan19.Visible = false;
                    tb19.Visible = false;
                }
                // Last field of the type 2/3 block. After this point every row has been decided
                // for these types.
                if (globalvarable.cf20 == 2 || globalvarable.cf20 == 3)
                {
                    lb_onvan20.Visible = true;
                    tb20.Visible = true;
                    lb_onvan20.Text = globalvarable.onvan20;
                }
                else
                {
                    lb_onvan20.Visible = false;
                    tb20.Visible = false;
                }
            }
            // Types 1 and 4 show a field when its cf flag is 1 or 3. Flag 3 therefore means the
            // field is shown for every type from 1 to 4. Flag 1 limits it to types 1 and 4, and
            // flag 2 limits it to types 2 and 3.
            if (ftype == 1 || ftype == 4)
            {
                // Worked case: with ftype 4 and cf1 = 2, the test 2 == 1 || 2 == 3 is false, so
                // row 1 is hidden. With cf1 = 1 the row is shown and titled with onvan1.
                if (globalvarable.cf1 == 1 || globalvarable.cf1 == 3)
                {
                    lb_onvan1.Visible = true;

                    tb1.Visible = true;

                    // Here the caption is set after making the row visible. The result is the same
                    // as in the other block, because the label is only drawn once the layout is
                    // resumed.
                    lb_onvan1.Text = globalvarable.onvan1;
                }
                else
                {
                    // Hides both controls of row 1 for this type. The text box keeps its Text, so
                    // values loaded by get_data survive switching types and are still sent by
                    // save.
                    lb_onvan1.Visible = false;
                    tb1.Visible = false;
                }
                // Field 2 for types 1 and 4, reading cf2 and onvan2. It has the same shape as
                // field 1, so any change to the visibility rule has to be made in every one of
                // these twenty branches.
                if (globalvarable.cf2 == 1 || globalvarable.cf2 == 3)
                {
                    lb_onvan2.Visible = true;
                    tb2.Visible = true;
                    lb_onvan2.Text = globalvarable.onvan2;
                }
                else
                {
                    lb_onvan2.Visible = false;
                    tb2.Visible = false;
                }
                if (globalvarable.cf3 == 1 || globalvarable.cf3 == 3)
                {
                    lb_onvan3.Visible = true;
                    tb3.Visible = true;
                    lb_onvan3.Text = globalvarable.onvan3;
                }
                else
                {
                    lb_onvan3.Visible = false;
                    tb3.Visible = false;
                }
                if (globalvarable.cf4 == 1 || globalvarable.cf4 == 3)
                {
                    lb_onvan4.Visible = true;
                    tb4.Visible = true;
                    lb_onvan4.Text = globalvarable.onvan4;
                }
                else
                {
                    lb_onvan4.Visible = false;
                    tb4.Visible = false;
                }
                if (globalvarable.cf5 == 1 || globalvarable.cf5 == 3)
                {
                    lb_onvan5.Visible = true;
                    tb5.Visible = true;
                    lb_onvan5.Text = globalvarable.onvan5;
                }
                else
                {
                    lb_onvan5.Visible = false;
                    tb5.Visible = false;
                }
                if (globalvarable.cf6 == 1 || globalvarable.cf6 == 3)
                {
                    lb_onvan6.Visible = true;
                    tb6.Visible = true;
                    lb_onvan6.Text = globalvarable.onvan6;
                }
                else
                {
                    lb_onvan6.Visible = false;
                    tb6.Visible = false;
                }
                if (globalvarable.cf7 == 1 || globalvarable.cf7 == 3)
                {
                    lb_onvan7.Visible = true;
                    tb7.Visible = true;
                    lb_onvan7.Text = globalvarable.onvan7;
                }
                else
                {
                    lb_onvan7.Visible = false;
                    tb7.Visible = false;
                }
                if (globalvarable.cf8 == 1 || globalvarable.cf8 == 3)
                {
                    lb_onvan8.Visible = true;
                    tb8.Visible = true;
                    lb_onvan8.Text = globalvarable.onvan8;
                }
                else
                {
                    lb_onvan8.Visible = false;
                    tb8.Visible = false;
                }
                if (globalvarable.cf9 == 1 || globalvarable.cf9 == 3)
                {
                    lb_onvan9.Visible = true;
                    tb9.Visible = true;
                    lb_onvan9.Text = globalvarable.onvan9;
                }
                else
                {
                    lb_onvan9.Visible = false;
                    tb9.Visible = false;
                }
                if (globalvarable.cf10 == 1 || globalvarable.cf10 == 3)
                {
                    lb_onvan10.Visible = true;
                    tb10.Visible = true;
                    lb_onvan10.Text = globalvarable.onvan10;
                }
                else
                {
                    lb_onvan10.Visible = false;
                    tb10.Visible = false;
                }
                // Field 11 for types 1 and 4. This block and the type 2/3 block are independent
                // ifs, not else-if, but only one of them can match a given ftype.
                if (globalvarable.cf11 == 1 || globalvarable.cf11 == 3)
                {
                    lb_onvan11.Visible = true;
                    tb11.Visible = true;
                    lb_onvan11.Text = globalvarable.onvan11;
                }
                else
                {
                    lb_onvan11.Visible = false;
                    tb11.Visible = false;
                }
                if (globalvarable.cf12 == 1 || globalvarable.cf12 == 3)
                {
                    lb_onvan12.Visible = true;
                    tb12.Visible = true;
                    lb_onvan12.Text = globalvarable.onvan12;
                }
                else
                {
                    lb_onvan12.Visible = false;
                    tb12.Visible = false;
                }
                if (globalvarable.cf13 == 1 || globalvarable.cf13 == 3)
                {
                    lb_onvan13.Visible = true;
                    tb13.Visible = true;
                    lb_onvan13.Text = globalvarable.onvan13;
                }
                else
                {
                    lb_onvan13.Visible = false;
                    tb13.Visible = false;
                }
                if (globalvarable.cf14 == 1 || globalvarable.cf14 == 3)
                {
                    lb_onvan14.Visible = true;
                    tb14.Visible = true;
                    lb_onvan14.Text = globalvarable.onvan14;
                }
                else
                {
                    lb_onvan14.Visible = false;
                    tb14.Visible = false;
                }
                if (globalvarable.cf15 == 1 || globalvarable.cf15 == 3)
                {
                    lb_onvan15.Visible = true;
                    tb15.Visible = true;
                    lb_onvan15.Text = globalvarable.onvan15;
                }
                else
                {
                    lb_onvan15.Visible = false;
                    tb15.Visible = false;
                }
                if (globalvarable.cf16 == 1 || globalvarable.cf16 == 3)
                {
                    lb_onvan16.Visible = true;
                    tb16.Visible = true;
                    lb_onvan16.Text = globalvarable.onvan16;
                }
                else
                {
                    lb_onvan16.Visible = false;
                    tb16.Visible = false;
                }
                if (globalvarable.cf17 == 1 || globalvarable.cf17 == 3)
                {
                    lb_onvan17.Visible = true;
                    tb17.Visible = true;
                    lb_onvan17.Text = globalvarable.onvan17;
                }
                else
                {
                    lb_onvan17.Visible = false;
                    tb17.Visible = false;
                }
                if (globalvarable.cf18 == 1 || globalvarable.cf18 == 3)
                {
                    lb_onvan18.Visible = true;
                    tb18.Visible = true;
                    lb_onvan18.Text = globalvarable.onvan18;
                }
                else
                {
                    lb_onvan18.Visible = false;
                    tb18.Visible = false;
                }
                if (globalvarable.cf19 == 1 || globalvarable.cf19 == 3)
                {
                    lb_onvan19.Visible = true;
                    tb19.Visible = true;
                    lb_onvan19.Text = globalvarable.onvan19;
                }
                else
                {
                    lb_onvan19.Visible = false;
                    tb19.Visible = false;
                }
                // Last field of the type 1/4 block. Docking, handled next, does not depend on
                // which block ran.
                if (globalvarable.cf20 == 1 || globalvarable.cf20 == 3)
                {
                    lb_onvan20.Visible = true;
                    tb20.Visible = true;
                    lb_onvan20.Text = globalvarable.onvan20;
                }
                else
                {
                    lb_onvan20.Visible = false;
                    tb20.Visible = false;
                }
            }
            // Docking pass for all twenty text boxes, applied for every ftype. A field with a
            // non-zero cf flag and ctype 0 fills its cell. Any other field, including one with cf
            // 0 or a ctype of 1 or 2, docks to the left at its designer width of 151 pixels.
            if (globalvarable.cf1 != 0 && globalvarable.ctype1 == 0)
            {
                // Fill stretches the box across the percentage-sized second column, which takes
                // whatever width remains after the fixed 150-pixel label column.
                tb1.Dock = DockStyle.Fill;
            }
            else
            {
                // Left keeps the narrow designer width. Because the panel is right-to-left, the
                // box sits at the reading start of its cell. Fields checked as numbers (ctype 1)
                // or dates (ctype 2) get this narrower box.
                tb1.Dock = DockStyle.Left;
            }

            // Worked case: cf2 = 1 and ctype2 = 0 gives Fill, cf2 = 1 and ctype2 = 2 gives Left,
            // and cf2 = 0 gives Left whatever ctype2 is.
            if (globalvarable.cf2 != 0 && globalvarable.ctype2 == 0)
            {
                tb2.Dock = DockStyle.Fill;
            }
            else
            {
                tb2.Dock = DockStyle.Left;
            }

            if (globalvarable.cf3 != 0 && globalvarable.ctype3 == 0)
            {
                tb3.Dock = DockStyle.Fill;
            }
            else
            {
                tb3.Dock = DockStyle.Left;
            }

            if (globalvarable.cf4 != 0 && globalvarable.ctype4 == 0)
            {
                tb4.Dock = DockStyle.Fill;
            }
            else
            {
                tb4.Dock = DockStyle.Left;
            }

            if (globalvarable.cf5 != 0 && globalvarable.ctype5 == 0)
            {
                tb5.Dock = DockStyle.Fill;
            }
            else
            {
                tb5.Dock = DockStyle.Left;
            }

            if (globalvarable.cf6 != 0 && globalvarable.ctype6 == 0)
            {
                tb6.Dock = DockStyle.Fill;
            }
            else
            {
                tb6.Dock = DockStyle.Left;
            }

            if (globalvarable.cf7 != 0 && globalvarable.ctype7 == 0)
            {
                tb7.Dock = DockStyle.Fill;
            }
            else
            {
                tb7.Dock = DockStyle.Left;
            }

            if (globalvarable.cf8 != 0 && globalvarable.ctype8 == 0)
            {
                tb8.Dock = DockStyle.Fill;
            }
            else
            {
                tb8.Dock = DockStyle.Left;
            }

            if (globalvarable.cf9 != 0 && globalvarable.ctype9 == 0)
            {
                tb9.Dock = DockStyle.Fill;
            }
            else
            {
                tb9.Dock = DockStyle.Left;
            }

            if (globalvarable.cf10 != 0 && globalvarable.ctype10 == 0)
            {
                tb10.Dock = DockStyle.Fill;
            }
            else
            {
                tb10.Dock = DockStyle.Left;
            }

            // Field 11 uses the same docking rule. Its designer also wires a LocationChanged
            // handler, which a Dock change can raise.
            if (globalvarable.cf11 != 0 && globalvarable.ctype11 == 0)
            {
                tb11.Dock = DockStyle.Fill;
            }
            else
            {
                tb11.Dock = DockStyle.Left;
            }

            if (globalvarable.cf12 != 0 && globalvarable.ctype12 == 0)
            {
                tb12.Dock = DockStyle.Fill;
            }
            else
            {
                tb12.Dock = DockStyle.Left;
            }

            if (globalvarable.cf13 != 0 && globalvarable.ctype13 == 0)
            {
                tb13.Dock = DockStyle.Fill;
            }
            else
            {
                tb13.Dock = DockStyle.Left;
            }

            if (globalvarable.cf14 != 0 && globalvarable.ctype14 == 0)
            {
                tb14.Dock = DockStyle.Fill;
            }
            else
            {
                tb14.Dock = DockStyle.Left;
            }

            if (globalvarable.cf15 != 0 && globalvarable.ctype15 == 0)
            {
                tb15.Dock = DockStyle.Fill;
            }
            else
            {
                tb15.Dock = DockStyle.Left;
            }

            if (globalvarable.cf16 != 0 && globalvarable.ctype16 == 0)
            {
                tb16.Dock = DockStyle.Fill;
            }
            else
            {
                tb16.Dock = DockStyle.Left;
            }

            if (globalvarable.cf17 != 0 && globalvarable.ctype17 == 0)
            {
                tb17.Dock = DockStyle.Fill;
            }
            else
            {
                tb17.Dock = DockStyle.Left;
            }

            if (globalvarable.cf18 != 0 && globalvarable.ctype18 == 0)
            {
                tb18.Dock = DockStyle.Fill;
            }
            else
            {
                tb18.Dock = DockStyle.Left;
            }

            if (globalvarable.cf19 != 0 && globalvarable.ctype19 == 0)
            {
                tb19.Dock = DockStyle.Fill;
            }
            else
            {
                tb19.Dock = DockStyle.Left;
            }

            // Last docking decision. When set_visible returns, every row's Visible (for matching
            // types), Text and Dock reflect the current globalvarable settings.
            if (globalvarable.cf20 != 0 && globalvarable.ctype20 == 0)
            {
                tb20.Dock = DockStyle.Fill;
            }
            else
            {
                tb20.Dock = DockStyle.Left;
            }
        }
        /// <summary>
        /// Checks the entered texts before saving. It returns false after showing a message at the
        /// first problem and true when nothing fails. There are three passes in a fixed order:
        /// required fields for the current type, then numeric fields, then date fields. So an empty
        /// required field 5 is reported before a non-numeric field 1.
        /// </summary>
        public bool chk_date()
        {
            //agar set kardhe baray in 1 ya 3 ast harf bzar
            
           
            bool res = true;

            // Reused by every branch to build the message text from a field's label caption.
            string m;

            // For type 1, a field counts as required when its cf flag is non-zero and its creq
            // flag is 1 or 3. These checks read cf and creq directly rather than the Visible
            // values set by set_visible.
            if (ftype == 1)
            {
                // Worked case: cf1 = 2, creq1 = 3 and tb1 holding "   " makes cf1 > 0 true and
                // creq1 == 3 true. The trimmed text is then "", so the message appears and the
                // method returns false.
                if (globalvarable.cf1 > 0 && (globalvarable.creq1 == 1 || globalvarable.creq1 == 3))
                {
                    // Trim makes an input of only spaces count as empty. Non-empty text is
                    // accepted here without further checks; its format is checked only by the
                    // later numeric and date passes.
                    if (tb1.Text.Trim() == "")
                    {
                        // The message embeds the field's current label text, so it names the field
                        // as captioned by set_visible. A label that was never shown still carries
                        // its designer placeholder text.
                        m = "لطفا " + lb_onvan1.Text + " را مشخص کنید";
                        // The caption and RightAlign suit the right-to-left text. Unlike the later
                        // format checks, this branch does not move focus to the empty box.
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // Returns at once, so at most one message is shown per call and the fields
                        // after this one are not checked in this call.
                        return false;
                    }
                }
                // Field 2 required check for type 1, built the same way from cf2, creq2, tb2 and
                // lb_onvan2.
                if (globalvarable.cf2 > 0 && (globalvarable.creq2 == 1 || globalvarable.creq2 == 3))
                {
                    if (tb2.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan2.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf3 > 0 && (globalvarable.creq3 == 1 || globalvarable.creq3 == 3))
                {
                    if (tb3.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan3.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf4 > 0 && (globalvarable.creq4 == 1 || globalvarable.creq4 == 3))
                {
                    if (tb4.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan4.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf5 > 0 && (globalvarable.creq5 == 1 || globalvarable.creq5 == 3))
                {
                    if (tb5.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan5.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf6 > 0 && (globalvarable.creq6 == 1 || globalvarable.creq6 == 3))
                {
                    if (tb6.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan6.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf7 > 0 && (globalvarable.creq7 == 1 || globalvarable.creq7 == 3))
                {
                    if (tb7.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan7.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf8 > 0 && (globalvarable.creq8 == 1 || globalvarable.creq8 == 3))
                {
                    if (tb8.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan8.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf9 > 0 && (globalvarable.creq9 == 1 || globalvarable.creq9 == 3))
                {
                    if (tb9.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan9.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf10 > 0 && (globalvarable.creq10 == 1 || globalvarable.creq10 == 3))
                {
                    if (tb10.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan10.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                // Field 11 required check for type 1. The twenty checks run in field order 1 to
                // 20, so the lowest-numbered empty required field is the one reported.
                if (globalvarable.cf11 > 0 && (globalvarable.creq11 == 1 || globalvarable.creq11 == 3))
                {
                    if (tb11.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan11.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf12 > 0 && (globalvarable.creq12 == 1 || globalvarable.creq12 == 3))
                {
                    if (tb12.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan12.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf13 > 0 && (globalvarable.creq13 == 1 || globalvarable.creq13 == 3))
                {
                    if (tb13.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan13.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf14 > 0 && (globalvarable.creq14 == 1 || globalvarable.creq14 == 3))
                {
                    if (tb14.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan14.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf15 > 0 && (globalvarable.creq15 == 1 || globalvarable.creq15 == 3))
                {
                    if (tb15.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan15.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf16 > 0 && (globalvarable.creq16 == 1 || globalvarable.creq16 == 3))
                {
                    if (tb16.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan16.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf17 > 0 && (globalvarable.creq17 == 1 || globalvarable.creq17 == 3))
                {
                    if (tb17.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan17.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf18 > 0 && (globalvarable.creq18 == 1 || globalvarable.creq18 == 3))
                {
                    if (tb18.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan18.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf19 > 0 && (globalvarable.creq19 == 1 || globalvarable.creq19 == 3))
                {
                    if (tb19.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan19.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                // Last required check for type 1. If it passes, the method falls through to the
                // type tests below. None of them match type 1, so control goes on to the numeric
                // pass.
                if (globalvarable.cf20 > 0 && (globalvarable.creq20 == 1 || globalvarable.creq20 == 3))
                {
                    if (tb20.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan20.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
            }
            // Type 2 uses creq values 2 and 3, mirroring the visibility rule where flag 2 selects
            // types 2 and 3. Worked case: creq4 = 1 with ftype 2 is not required here, even if the
            // field is shown because cf4 = 3.
            if (ftype == 2)
            {
                if (globalvarable.cf1 > 0 && (globalvarable.creq1 == 2 || globalvarable.creq1 == 3))
                {
                    if (tb1.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan1.Text + " را مشخص کنید";
                        // The message box captions in this branch differ from field to field,
                        // while the message text follows the same pattern as the type 1 branch.
                        MessageBox.Show(m, "1صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf2 > 0 && (globalvarable.creq2 == 2 || globalvarable.creq2 == 3))
                {
                    if (tb2.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan2.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا2", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf3 > 0 && (globalvarable.creq3 == 2 || globalvarable.creq3 == 3))
                {
                    if (tb3.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan3.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا3", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf4 > 0 && (globalvarable.creq4 == 2 || globalvarable.creq4 == 3))
                {
                    if (tb4.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan4.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا=43", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf5 > 0 && (globalvarable.creq5 == 2 || globalvarable.creq5 == 3))
                {
                    if (tb5.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan5.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا5", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf6 > 0 && (globalvarable.creq6 == 2 || globalvarable.creq6 == 3))
                {
                    if (tb6.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan6.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا6", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf7 > 0 && (globalvarable.creq7 == 2 || globalvarable.creq7 == 3))
                {
                    if (tb7.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan7.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا7", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf8 > 0 && (globalvarable.creq8 == 2 || globalvarable.creq8 == 3))
                {
                    if (tb8.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan8.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا8", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf9 > 0 && (globalvarable.creq9 == 2 || globalvarable.creq9 == 3))
                {
                    if (tb9.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan9.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا9", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf10 > 0 && (globalvarable.creq10 == 2 || globalvarable.creq10 == 3))
                {
                    if (tb10.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan10.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا10", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf11 > 0 && (globalvarable.creq11 == 2 || globalvarable.creq11 == 3))
                {
                    if (tb11.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan11.Text + " را مشخص کنید";
                        MessageBox.Show(m, "11صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf12 > 0 && (globalvarable.creq12 == 2 || globalvarable.creq12 == 3))
                {
                    if (tb12.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan12.Text + " را مشخص کنید";
                        MessageBox.Show(m, "12صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf13 > 0 && (globalvarable.creq13 == 2 || globalvarable.creq13 == 3))
                {
                    if (tb13.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan13.Text + " را مشخص کنید";
                        MessageBox.Show(m, "13صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf14 > 0 && (globalvarable.creq14 == 2 || globalvarable.creq14 == 3))
                {
                    if (tb14.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan14.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا14", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf15 > 0 && (globalvarable.creq15 == 2 || globalvarable.creq15 == 3))
                {
                    if (tb15.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan15.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا15", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf16 > 0 && (globalvarable.creq16 == 2 || globalvarable.creq16 == 3))
                {
                    if (tb16.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan16.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا16", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf17 > 0 && (globalvarable.creq17 == 2 || globalvarable.creq17 == 3))
                {
                    if (tb17.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan17.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا17", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf18 > 0 && (globalvarable.creq18 == 2 || globalvarable.creq18 == 3))
                {
                    if (tb18.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan18.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا18", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf19 > 0 && (globalvarable.creq19 == 2 || globalvarable.creq19 == 3))
                {
                    if (tb19.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan19.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا19", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                // Last required check for type 2. It falls through to the numeric pass when it
                // passes.
                if (globalvarable.cf20 > 0 && (globalvarable.creq20 == 2 || globalvarable.creq20 == 3))
                {
                    if (tb20.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan20.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا20", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }

            }
            // Type 3 applies the same creq 2/3 rule as type 2, but only while globalvarable.gfs72
            // is 0. With any other gfs72 value all required checks are skipped for type 3, and
            // only the numeric and date passes still apply.
            if (ftype == 3 && globalvarable.gfs72 == 0)
            {
                // Worked case: ftype 3, gfs72 = 0, cf1 = 1, creq1 = 2 and tb1 empty. This fails
                // and returns false, even though a type 3 screen hides row 1 when cf1 is 1.
                if (globalvarable.cf1 > 0 && (globalvarable.creq1 == 2 || globalvarable.creq1 == 3))
                {
                    if (tb1.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan1.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf2 > 0 && (globalvarable.creq2 == 2 || globalvarable.creq2 == 3))
                {
                    if (tb2.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan2.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf3 > 0 && (globalvarable.creq3 == 2 || globalvarable.creq3 == 3))
                {
                    if (tb3.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan3.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf4 > 0 && (globalvarable.creq4 == 2 || globalvarable.creq4 == 3))
                {
                    if (tb4.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan4.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf5 > 0 && (globalvarable.creq5 == 2 || globalvarable.creq5 == 3))
                {
                    if (tb5.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan5.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf6 > 0 && (globalvarable.creq6 == 2 || globalvarable.creq6 == 3))
                {
                    if (tb6.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan6.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf7 > 0 && (globalvarable.creq7 == 2 || globalvarable.creq7 == 3))
                {
                    if (tb7.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan7.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf8 > 0 && (globalvarable.creq8 == 2 || globalvarable.creq8 == 3))
                {
                    if (tb8.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan8.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf9 > 0 && (globalvarable.creq9 == 2 || globalvarable.creq9 == 3))
                {
                    if (tb9.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan9.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf10 > 0 && (globalvarable.creq10 == 2 || globalvarable.creq10 == 3))
                {
                    if (tb10.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan10.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf11 > 0 && (globalvarable.creq11 == 2 || globalvarable.creq11 == 3))
                {
                    if (tb11.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan11.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf12 > 0 && (globalvarable.creq12 == 2 || globalvarable.creq12 == 3))
                {
                    if (tb12.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan12.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf13 > 0 && (globalvarable.creq13 == 2 || globalvarable.creq13 == 3))
                {
                    if (tb13.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan13.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf14 > 0 && (globalvarable.creq14 == 2 || globalvarable.creq14 == 3))
                {
                    if (tb14.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan14.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf15 > 0 && (globalvarable.creq15 == 2 || globalvarable.creq15 == 3))
                {
                    if (tb15.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan15.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf16 > 0 && (globalvarable.creq16 == 2 || globalvarable.creq16 == 3))
                {
                    if (tb16.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan16.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf17 > 0 && (globalvarable.creq17 == 2 || globalvarable.creq17 == 3))
                {
                    if (tb17.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan17.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf18 > 0 && (globalvarable.creq18 == 2 || globalvarable.creq18 == 3))
                {
                    if (tb18.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan18.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf19 > 0 && (globalvarable.creq19 == 2 || globalvarable.creq19 == 3))
                {
                    if (tb19.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan19.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                // Last required check for type 3.
                if (globalvarable.cf20 > 0 && (globalvarable.creq20 == 2 || globalvarable.creq20 == 3))
                {
                    if (tb20.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan20.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
            }
            // Type 4 applies the type 1 rule (creq 1 or 3), but only while globalvarable.gfs73 is
            // 0. Otherwise its required checks are skipped altogether.
            if (ftype == 4 && globalvarable.gfs73 == 0)
            {
                // Same test shape as the type 1 field 1 check. A field is required when cf1 > 0
                // and creq1 is 1 or 3.
                if (globalvarable.cf1 > 0 && (globalvarable.creq1 == 1 || globalvarable.creq1 == 3))
                {
                    if (tb1.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan1.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf2 > 0 && (globalvarable.creq2 == 1 || globalvarable.creq2 == 3))
                {
                    if (tb2.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan2.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf3 > 0 && (globalvarable.creq3 == 1 || globalvarable.creq3 == 3))
                {
                    if (tb3.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan3.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf4 > 0 && (globalvarable.creq4 == 1 || globalvarable.creq4 == 3))
                {
                    if (tb4.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan4.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf5 > 0 && (globalvarable.creq5 == 1 || globalvarable.creq5 == 3))
                {
                    if (tb5.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan5.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf6 > 0 && (globalvarable.creq6 == 1 || globalvarable.creq6 == 3))
                {
                    if (tb6.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan6.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf7 > 0 && (globalvarable.creq7 == 1 || globalvarable.creq7 == 3))
                {
                    if (tb7.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan7.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf8 > 0 && (globalvarable.creq8 == 1 || globalvarable.creq8 == 3))
                {
                    if (tb8.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan8.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf9 > 0 && (globalvarable.creq9 == 1 || globalvarable.creq9 == 3))
                {
                    if (tb9.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan9.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf10 > 0 && (globalvarable.creq10 == 1 || globalvarable.creq10 == 3))
                {
                    if (tb10.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan10.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf11 > 0 && (globalvarable.creq11 == 1 || globalvarable.creq11 == 3))
                {
                    if (tb11.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan11.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf12 > 0 && (globalvarable.creq12 == 1 || globalvarable.creq12 == 3))
                {
                    if (tb12.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan12.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf13 > 0 && (globalvarable.creq13 == 1 || globalvarable.creq13 == 3))
                {
                    if (tb13.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan13.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf14 > 0 && (globalvarable.creq14 == 1 || globalvarable.creq14 == 3))
                {
                    if (tb14.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan14.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf15 > 0 && (globalvarable.creq15 == 1 || globalvarable.creq15 == 3))
                {
                    if (tb15.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan15.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf16 > 0 && (globalvarable.creq16 == 1 || globalvarable.creq16 == 3))
                {
                    if (tb16.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan16.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf17 > 0 && (globalvarable.creq17 == 1 || globalvarable.creq17 == 3))
                {
                    if (tb17.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan17.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf18 > 0 && (globalvarable.creq18 == 1 || globalvarable.creq18 == 3))
                {
                    if (tb18.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan18.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (globalvarable.cf19 > 0 && (globalvarable.creq19 == 1 || globalvarable.creq19 == 3))
                {
                    if (tb19.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan19.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                // Last required check for type 4. From here on the checks do not depend on ftype.
                if (globalvarable.cf20 > 0 && (globalvarable.creq20 == 1 || globalvarable.creq20 == 3))
                {
                    if (tb20.Text.Trim() == "")
                    {
                        m = "لطفا " + lb_onvan20.Text + " را مشخص کنید";
                        MessageBox.Show(m, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }

            }

            // Numeric pass: runs for every type and checks only fields with cf > 0, ctype 1 and
            // non-blank text. A blank numeric field is skipped here, so whether it may be blank is
            // decided only by the required pass above.
            if (globalvarable.cf1 > 0 && tb1.Text.Trim().Length != 0 && globalvarable.ctype1 == 1)
            {
                // Delegates the numeric test to mainclass.IsNumeric, passing the untrimmed text
                // along with the fixed arguments "", 0 and 1. What those extra arguments allow is
                // defined there. If IsNumeric rejects the text, the field is reported.
                if (!mainclass.IsNumeric(tb1.Text, "", 0, 1))
                {
                    // The message again embeds the label caption, so it names the field as the
                    // user sees it.
                    m = lb_onvan1.Text + " باید مقدار عددی داشته باشد ";
                    // Plain MessageBox with no caption or right-align options, unlike the
                    // required-field messages.
                    MessageBox.Show(m);
                    // Moves focus to the rejected box and selects its text so the user can retype
                    // it at once. Focus changes fire the Enter handler for tb1 and the Leave
                    // handler of whichever box had focus.
                    tb1.Focus();
                    // Selecting the whole text means the next keystroke replaces the bad value
                    // rather than adding to it.
                    tb1.SelectAll();
                    // Stops at the first bad numeric field, so fields checked later in this pass
                    // and the whole date pass are not examined.
                    return false;
                }
            }
            // Field 2 numeric check, with the same conditions: cf2 > 0, ctype2 == 1 and non-blank
            // text.
            if (globalvarable.cf2 > 0 && tb2.Text.Trim().Length != 0 && globalvarable.ctype2 == 1)
            {
                if (!mainclass.IsNumeric(tb2.Text, "", 0, 1))
                {
                    m = lb_onvan2.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb2.Focus();
                    tb2.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf3 > 0 && tb3.Text.Trim().Length != 0 && globalvarable.ctype3 == 1)
            {
                if (!mainclass.IsNumeric(tb3.Text, "", 0, 1))
                {
                    m = lb_onvan3.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb3.Focus();
                    tb3.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf4 > 0 && tb4.Text.Trim().Length != 0 && globalvarable.ctype4 == 1)
            {
                if (!mainclass.IsNumeric(tb4.Text, "", 0, 1))
                {
                    m = lb_onvan4.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb4.Focus();
                    tb4.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf5 > 0 && tb5.Text.Trim().Length != 0 && globalvarable.ctype5 == 1)
            {
                if (!mainclass.IsNumeric(tb5.Text, "", 0, 1))
                {
                    m = lb_onvan5.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb5.Focus();
                    tb5.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf6 > 0 && tb6.Text.Trim().Length != 0 && globalvarable.ctype6 == 1)
            {
                if (!mainclass.IsNumeric(tb6.Text, "", 0, 1))
                {
                    m = lb_onvan6.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb6.Focus();
                    tb6.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf7 > 0 && tb7.Text.Trim().Length != 0 && globalvarable.ctype7 == 1)
            {
                if (!mainclass.IsNumeric(tb7.Text, "", 0, 1))
                {
                    m = lb_onvan7.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb7.Focus();
                    tb7.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf8 > 0 && tb8.Text.Trim().Length != 0 && globalvarable.ctype8 == 1)
            {
                if (!mainclass.IsNumeric(tb8.Text, "", 0, 1))
                {
                    m = lb_onvan8.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb8.Focus();
                    tb8.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf9 > 0 && tb9.Text.Trim().Length != 0 && globalvarable.ctype9 == 1)
            {
                if (!mainclass.IsNumeric(tb9.Text, "", 0, 1))
                {
                    m = lb_onvan9.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb9.Focus();
                    tb9.SelectAll();
                    return false;
                }
            }
            
            // Field 10 numeric check. Fields 1 to 9 have already passed by the time it runs.
            if (globalvarable.cf10 > 0 && tb10.Text.Trim().Length != 0 && globalvarable.ctype10 == 1)
            {
                if (!mainclass.IsNumeric(tb10.Text, "", 0, 1))
                {
                    m = lb_onvan10.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb10.Focus();
                    tb10.SelectAll();
                    return false;
                }
            }
            // Field 11 numeric check.
            if (globalvarable.cf11 > 0 && tb11.Text.Trim().Length != 0 && globalvarable.ctype11 == 1)
            {
                if (!mainclass.IsNumeric(tb11.Text, "", 0, 1))
                {
                    m = lb_onvan11.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb11.Focus();
                    tb11.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf12 > 0 && tb12.Text.Trim().Length != 0 && globalvarable.ctype12 == 1)
            {
                if (!mainclass.IsNumeric(tb12.Text, "", 0, 1))
                {
                    m = lb_onvan12.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb12.Focus();
                    tb12.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf13 > 0 && tb13.Text.Trim().Length != 0 && globalvarable.ctype13 == 1)
            {
                if (!mainclass.IsNumeric(tb13.Text, "", 0, 1))
                {
                    m = lb_onvan13.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb13.Focus();
                    tb13.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf14 > 0 && tb14.Text.Trim().Length != 0 && globalvarable.ctype14 == 1)
            {
                if (!mainclass.IsNumeric(tb14.Text, "", 0, 1))
                {
                    m = lb_onvan14.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb14.Focus();
                    tb14.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf15 > 0 && tb15.Text.Trim().Length != 0 && globalvarable.ctype15 == 1)
            {
                if (!mainclass.IsNumeric(tb15.Text, "", 0, 1))
                {
                    m = lb_onvan15.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb15.Focus();
                    tb15.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf16 > 0 && tb16.Text.Trim().Length != 0 && globalvarable.ctype16 == 1)
            {
                if (!mainclass.IsNumeric(tb16.Text, "", 0, 1))
                {
                    m = lb_onvan16.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb16.Focus();
                    tb16.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf17 > 0 && tb17.Text.Trim().Length != 0 && globalvarable.ctype17 == 1)
            {
                if (!mainclass.IsNumeric(tb17.Text, "", 0, 1))
                {
                    m = lb_onvan17.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb17.Focus();
                    tb17.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf18 > 0 && tb18.Text.Trim().Length != 0 && globalvarable.ctype18 == 1)
            {
                if (!mainclass.IsNumeric(tb18.Text, "", 0, 1))
                {
                    m = lb_onvan18.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb18.Focus();
                    tb18.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf19 > 0 && tb19.Text.Trim().Length != 0 && globalvarable.ctype19 == 1)
            {
                if (!mainclass.IsNumeric(tb19.Text, "", 0, 1))
                {
                    m = lb_onvan19.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb19.Focus();
                    tb19.SelectAll();
                    return false;
                }
            }
            // Last numeric check. Passing it leads to the date pass.
            if (globalvarable.cf20 > 0 && tb20.Text.Trim().Length != 0 && globalvarable.ctype20 == 1)
            {
                if (!mainclass.IsNumeric(tb20.Text, "", 0, 1))
                {
                    m = lb_onvan20.Text + " باید مقدار عددی داشته باشد ";
                    MessageBox.Show(m);
                    tb20.Focus();
                    tb20.SelectAll();
                    return false;
                }
            }
            // Date pass: runs for every type and checks fields with cf > 0, ctype 2 and non-blank
            // text using main.isdatep. The Leave handlers have already tried to rewrite such text
            // through main.machdate, so anything reported here failed that rewrite as well.
            if (globalvarable.cf1 > 0 && tb1.Text.Trim().Length != 0 && globalvarable.ctype1 == 2)
            {
                // Worked case: ctype1 = 2 and tb1 holds text that the Leave handler could not turn
                // into a value accepted by isdatep. The text stayed as typed, this check rejects
                // it, and focus returns to tb1.
                if (!main.isdatep(tb1.Text))
                {
                    // The message names the field by its label caption and says the value must be
                    // a valid date.
                    m = lb_onvan1.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb1.Focus();
                    tb1.SelectAll();
                    return false;
                }
            }
            // Field 2 date check, same shape as field 1.
            if (globalvarable.cf2 > 0 && tb2.Text.Trim().Length != 0 && globalvarable.ctype2 == 2)
            {
                if (!main.isdatep(tb2.Text))
                {
                    m = lb_onvan2.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb2.Focus();
                    tb2.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf3 > 0 && tb3.Text.Trim().Length != 0 && globalvarable.ctype3 == 2)
            {
                if (!main.isdatep(tb3.Text))
                {
                    m = lb_onvan3.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb3.Focus();
                    tb3.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf4 > 0 && tb4.Text.Trim().Length != 0 && globalvarable.ctype4 == 2)
            {
                if (!main.isdatep(tb4.Text))
                {
                    m = lb_onvan4.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb4.Focus();
                    tb4.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf5 > 0 && tb5.Text.Trim().Length != 0 && globalvarable.ctype5 == 2)
            {
                if (!main.isdatep(tb5.Text))
                {
                    m = lb_onvan5.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb5.Focus();
                    tb5.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf6 > 0 && tb6.Text.Trim().Length != 0 && globalvarable.ctype6 == 2)
            {
                if (!main.isdatep(tb6.Text))
                {
                    m = lb_onvan6.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb6.Focus();
                    tb6.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf7 > 0 && tb7.Text.Trim().Length != 0 && globalvarable.ctype7 == 2)
            {
                if (!main.isdatep(tb7.Text))
                {
                    m = lb_onvan7.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb7.Focus();
                    tb7.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf8 > 0 && tb8.Text.Trim().Length != 0 && globalvarable.ctype8 == 2)
            {
                if (!main.isdatep(tb8.Text))
                {
                    m = lb_onvan8.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb8.Focus();
                    tb8.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf9 > 0 && tb9.Text.Trim().Length != 0 && globalvarable.ctype9 == 2)
            {
                if (!main.isdatep(tb9.Text))
                {
                    m = lb_onvan9.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb9.Focus();
                    tb9.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf10 > 0 && tb10.Text.Trim().Length != 0 && globalvarable.ctype10 == 2)
            {
                if (!main.isdatep(tb10.Text))
                {
                    m = lb_onvan10.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb10.Focus();
                    tb10.SelectAll();
                    return false;
                }
            }
            // Field 11 date check.
            if (globalvarable.cf11 > 0 && tb11.Text.Trim().Length != 0 && globalvarable.ctype11 == 2)
            {
                if (!main.isdatep(tb11.Text))
                {
                    m = lb_onvan11.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb11.Focus();
                    tb11.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf12 > 0 && tb12.Text.Trim().Length != 0 && globalvarable.ctype12 == 2)
            {
                if (!main.isdatep(tb12.Text))
                {
                    m = lb_onvan12.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb12.Focus();
                    tb12.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf13 > 0 && tb13.Text.Trim().Length != 0 && globalvarable.ctype13 == 2)
            {
                if (!main.isdatep(tb13.Text))
                {
                    m = lb_onvan13.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb13.Focus();
                    tb13.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf14 > 0 && tb14.Text.Trim().Length != 0 && globalvarable.ctype14 == 2)
            {
                if (!main.isdatep(tb14.Text))
                {
                    m = lb_onvan14.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb14.Focus();
                    tb14.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf15 > 0 && tb15.Text.Trim().Length != 0 && globalvarable.ctype15 == 2)
            {
                if (!main.isdatep(tb15.Text))
                {
                    m = lb_onvan15.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb15.Focus();
                    tb15.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf16 > 0 && tb16.Text.Trim().Length != 0 && globalvarable.ctype16 == 2)
            {
                if (!main.isdatep(tb16.Text))
                {
                    m = lb_onvan16.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb16.Focus();
                    tb16.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf17 > 0 && tb17.Text.Trim().Length != 0 && globalvarable.ctype17 == 2)
            {
                if (!main.isdatep(tb17.Text))
                {
                    m = lb_onvan17.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb17.Focus();
                    tb17.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf18 > 0 && tb18.Text.Trim().Length != 0 && globalvarable.ctype18 == 2)
            {
                if (!main.isdatep(tb18.Text))
                {
                    m = lb_onvan18.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb18.Focus();
                    tb18.SelectAll();
                    return false;
                }
            }
            if (globalvarable.cf19 > 0 && tb19.Text.Trim().Length != 0 && globalvarable.ctype19 == 2)
            {
                if (!main.isdatep(tb19.Text))
                {
                    m = lb_onvan19.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb19.Focus();
                    tb19.SelectAll();
                    return false;
                }
            }
            // Last date check.
            if (globalvarable.cf20 > 0 && tb20.Text.Trim().Length != 0 && globalvarable.ctype20 == 2)
            {
                if (!main.isdatep(tb20.Text))
                {
                    m = lb_onvan20.Text + " باید تاریخ معتبر باشد ";
                    MessageBox.Show(m);
                    tb20.Focus();
                    tb20.SelectAll();
                    return false;
                }
            }
            // res is never changed in the method, so reaching this line means no check failed and
            // the result is true.
            return res;
        }
        /// <summary>
        /// When focus leaves tb1, the shared myclass.s.leave routine runs first. Then, for a date
        /// field (ctype1 2) with non-blank text, the trimmed text is passed through main.machdate
        /// and written back only if the result passes isdatep.
        /// </summary>
        private void tb1_Leave(object sender, EventArgs e)
        {
            // Called before the date rewrite, so the rewrite sees the text as that routine left
            // it.
            myclass.s.leave(tb1);
            // The test reads only ctype1, not cf1, so the rewrite depends only on the field's type
            // setting. Blank text is skipped, so an empty date field stays empty.
            if (globalvarable.ctype1 == 2 && tb1.Text.Trim().Length != 0)
            {
                string date = tb1.Text.Trim();
                // Works on the trimmed copy. The text box is untouched until the result is
                // accepted below.
                date = main.machdate(date);
                // Guard so that a value isdatep rejects never replaces what the user typed. The
                // original text stays, and chk_date later reports it.
                if (main.isdatep(date))
                {
                    // Writes back the accepted form, so later reads of tb1.Text by chk_date and
                    // save see the rewritten date.
                    tb1.Text = date;
                }
            }

        }

        /// <summary>
        /// Same leave handling for tb2, keyed on ctype2.
        /// </summary>
        private void tb2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb2);
            if (globalvarable.ctype2 == 2 && tb2.Text.Trim().Length != 0)
            {
                string date = tb2.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb2.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb3, keyed on ctype3.
        /// </summary>
        private void tb3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb3);
            if (globalvarable.ctype3 == 2 && tb3.Text.Trim().Length != 0)
            {
                string date = tb3.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb3.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb4, keyed on ctype4.
        /// </summary>
        private void tb4_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb4);
            if (globalvarable.ctype4 == 2 && tb4.Text.Trim().Length != 0)
            {
                string date = tb4.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb4.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb5, keyed on ctype5.
        /// </summary>
        private void tb5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb5);
            if (globalvarable.ctype5 == 2 && tb5.Text.Trim().Length != 0)
            {
                string date = tb5.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb5.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb6, keyed on ctype6.
        /// </summary>
        private void tb6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb6);
            if (globalvarable.ctype6 == 2 && tb6.Text.Trim().Length != 0)
            {
                string date = tb6.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb6.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb7, keyed on ctype7.
        /// </summary>
        private void tb7_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb7);
            if (globalvarable.ctype7 == 2 && tb7.Text.Trim().Length != 0)
            {
                string date = tb7.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb7.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb8, keyed on ctype8.
        /// </summary>
        private void tb8_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb8);
            if (globalvarable.ctype8 == 2 && tb8.Text.Trim().Length != 0)
            {
                string date = tb8.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb8.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb9, keyed on ctype9.
        /// </summary>
        private void tb9_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb9);
            if (globalvarable.ctype9 == 2 && tb9.Text.Trim().Length != 0)
            {
                string date = tb9.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb9.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb10, keyed on ctype10.
        /// </summary>
        private void tb10_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb10);
            if (globalvarable.ctype10 == 2 && tb10.Text.Trim().Length != 0)
            {
                string date = tb10.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb10.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb11, keyed on ctype11.
        /// </summary>
        private void tb11_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb11);
            if (globalvarable.ctype11 == 2 && tb11.Text.Trim().Length != 0)
            {
                string date = tb11.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb11.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb12, keyed on ctype12.
        /// </summary>
        private void tb12_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb12);
            if (globalvarable.ctype12 == 2 && tb12.Text.Trim().Length != 0)
            {
                string date = tb12.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb12.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb13, keyed on ctype13.
        /// </summary>
        private void tb13_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb13);
            if (globalvarable.ctype13 == 2 && tb13.Text.Trim().Length != 0)
            {
                string date = tb13.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb13.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb14, keyed on ctype14.
        /// </summary>
        private void tb14_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb14);
            if (globalvarable.ctype14 == 2 && tb14.Text.Trim().Length != 0)
            {
                string date = tb14.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb14.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb15, keyed on ctype15.
        /// </summary>
        private void tb15_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb15);
            if (globalvarable.ctype15 == 2 && tb15.Text.Trim().Length != 0)
            {
                string date = tb15.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb15.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb16, keyed on ctype16.
        /// </summary>
        private void tb16_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb16);
            if (globalvarable.ctype16 == 2 && tb16.Text.Trim().Length != 0)
            {
                string date = tb16.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb16.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb17, keyed on ctype17.
        /// </summary>
        private void tb17_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb17);
            if (globalvarable.ctype17 == 2 && tb17.Text.Trim().Length != 0)
            {
                string date = tb17.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb17.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb18, keyed on ctype18.
        /// </summary>
        private void tb18_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb18); 
            if (globalvarable.ctype18 == 2 && tb18.Text.Trim().Length != 0)
            {
                string date = tb18.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb18.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb19, keyed on ctype19.
        /// </summary>
        private void tb19_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb19);
            if (globalvarable.ctype19 == 2 && tb19.Text.Trim().Length != 0)
            {
                string date = tb19.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb19.Text = date;
                }
            }
        }

        /// <summary>
        /// Same leave handling for tb20, keyed on ctype20.
        /// </summary>
        private void tb20_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(tb20);
            if (globalvarable.ctype20 == 2 && tb20.Text.Trim().Length != 0)
            {
                string date = tb20.Text.Trim();
                date = main.machdate(date);
                if (main.isdatep(date))
                {
                    tb20.Text = date;
                }
            }
        }

        /// <summary>
        /// When tb1 gains focus, it is handed to the shared myclass.s.enter routine. Each of the
        /// twenty boxes has a handler like this, so they all behave the same on entry.
        /// </summary>
        private void tb1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb1);
        }

        /// <summary>
        /// Enter handling for tb2, passed to the same shared routine.
        /// </summary>
        private void tb2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb2);
        }

        private void tb3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb3);
        }

        private void tb4_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb4);
        }

        private void tb5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb5);
        }
      
        private void tb6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb6);
        }

        private void tb7_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb7);
        }

        private void tb8_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb8);
        }

        private void tb9_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb9);
        }

        private void tb10_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb10);
        }

        private void tb11_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb11);
        }

        private void tb12_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb12);
        }

        private void tb13_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb13);
        }

        private void tb14_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb14);
        }

        private void tb15_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb15);
        }

        private void tb16_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb16);
        }

        private void tb17_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb17);
        }

        private void tb18_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb18);
        }

        private void tb19_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb19);
        }

        /// <summary>
        /// Enter handling for tb20, the last box in tab order.
        /// </summary>
        private void tb20_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(tb20);
        }


        private void tb11_LocationChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Makes Return act like Tab in tb1. The designer gives tb1 to tb20 TabIndex values 0 to
        /// 19, so focus moves down the rows in field order. Hidden boxes cannot take focus and are
        /// skipped.
        /// </summary>
        private void tb1_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;//باعث شده که ترنیغ لازم به کشیدن نداشته باشد
                // SendKeys queues a Tab keystroke for the focused control, which lets the form's
                // normal tab navigation choose the next visible box. Moving focus this way
                // triggers tb1's Leave handler, including its date rewrite.
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Return-to-Tab handling for tb2. The key press is suppressed so the text box does not
        /// also process the Return key.
        /// </summary>
        private void tb2_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb3_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb4_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb5_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb6_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb7_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb8_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb9_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                // Sends Tab to move on from tb9 to the next box in tab order.
                SendKeys.Send("{Tab}");
            }
        }

        private void tb10_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Return-to-Tab handling for tb11.
        /// </summary>
        private void tb11_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb12_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb13_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb14_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb15_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb16_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb17_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb18_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb19_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Return-to-Tab handling for tb20. Sending Tab from the last box moves focus on to
        /// whatever control follows in the host's tab order.
        /// </summary>
        private void tb20_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
        public bool save()
        {
            bool flag = true;
            // Zero means nf was never assigned. The user is told and the database is not
            // contacted, so no row is written under number 0.
            if (_nf == 0)
            {
                MessageBox.Show("شماره ثبت برای ذخیره اطلاعات اضافی فاکتور تنظیم نشده است");
                return false;
            }
            // A new connection per call, built from mainclass.ConString. It is opened only inside
            // the try, so a failure while opening is caught below.
            SqlConnection da = new SqlConnection(mainclass.ConString());
            SqlCommand dc = new SqlCommand();
            dc.Connection = da;
            try
            {
                 // The command runs the named stored procedure. The parameters below are bound by
                 // name, so the order in which they are added does not matter.
                 dc.CommandType = CommandType.StoredProcedure;
                dc.CommandText = "extra_factor_sp";
                // CommandTimeout is measured in seconds, so 15000 allows the procedure a little
                // over four hours before ADO.NET gives up.
                dc.CommandTimeout = 15000;
                // @st selects the operation: 2 in save and 1 in get_data, with the same procedure
                // serving both.
                dc.Parameters.AddWithValue("@st", 2);
                // The key the procedure stores the texts under. get_data must use the same value
                // to read them back.
                dc.Parameters.AddWithValue("@nf", _nf);
                // Every box is sent, whether visible or not. Hidden fields pass whatever text they
                // hold, which is an empty string if nothing was typed or loaded. AddWithValue
                // sends each one as a string parameter.
                dc.Parameters.AddWithValue("@t1", tb1.Text);
                dc.Parameters.AddWithValue("@t2", tb2.Text);
                dc.Parameters.AddWithValue("@t3", tb3.Text);
                dc.Parameters.AddWithValue("@t4", tb4.Text);
                dc.Parameters.AddWithValue("@t5", tb5.Text);
                dc.Parameters.AddWithValue("@t6", tb6.Text);
                dc.Parameters.AddWithValue("@t7", tb7.Text);
                dc.Parameters.AddWithValue("@t8", tb8.Text);
                dc.Parameters.AddWithValue("@t9", tb9.Text);
                dc.Parameters.AddWithValue("@t10", tb10.Text);
                dc.Parameters.AddWithValue("@t11", tb11.Text);
                dc.Parameters.AddWithValue("@t12", tb12.Text);
                dc.Parameters.AddWithValue("@t13", tb13.Text);
                dc.Parameters.AddWithValue("@t14", tb14.Text);
                dc.Parameters.AddWithValue("@t15", tb15.Text);
                dc.Parameters.AddWithValue("@t16", tb16.Text);
                dc.Parameters.AddWithValue("@t17", tb17.Text);
                dc.Parameters.AddWithValue("@t18", tb18.Text);
                dc.Parameters.AddWithValue("@t19", tb19.Text);
                // Last of the twenty text parameters. The names @t1 to @t20 line up with the
                // columns t1 to t20 that get_data reads back.
                dc.Parameters.AddWithValue("@t20", tb20.Text);
                // Opening here, inside the try, means an unreachable server ends in the catch
                // blocks rather than escaping to the caller.
                da.Open();
                // Any result or row count from the procedure is ignored. Success here just means
                // no exception was thrown.
                dc.ExecuteNonQuery();
               
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user as they come, and save then reports failure
                // through its return value.
                MessageBox.Show(ex.Message);
                flag = false;
            }
            catch (Exception ex)
            {
                // Any other exception is handled the same way, so save never throws to the host.
                MessageBox.Show(ex.Message);
                flag = false;
            }
            finally
            {
                // Runs on success and on failure. Closing a connection that never opened does not
                // throw.
                da.Close();
            }
            // True only when _nf was set and the procedure ran without an exception.
            return flag;
        }
        public bool get_data()
        {
            bool flag = true;
            // Unlike save, no message is shown here. The caller only sees the false result.
            if (_nf == 0)
            {
                return false;
            }
            // Separate connection and command from save. The two methods share no database state
            // apart from _nf.
            SqlConnection da = new SqlConnection(mainclass.ConString());
            SqlCommand dc = new SqlCommand();
            DataSet ds = new DataSet();
            dc.Connection = da;
            try
            {
                dc.CommandType = CommandType.StoredProcedure;
                dc.CommandText = "extra_factor_sp";
                dc.CommandTimeout = 15000;
                // Operation 1 of the shared procedure, which returns the stored texts for @nf.
                dc.Parameters.AddWithValue("@st", 1);
                dc.Parameters.AddWithValue("@nf", _nf);
                da.Open();
                // The adapter uses the already-open connection and leaves it open after Fill. The
                // finally block closes it.
                SqlDataAdapter tadapter = new SqlDataAdapter(dc);
                // Fill creates one table per result set the procedure returns. If it returns none,
                // ds.Tables[0] below throws, and that is caught as a general exception.
                tadapter.Fill(ds);
                // No stored row for this number: the boxes keep their current text and the call
                // counts as success. The finally block still closes the connection.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    // Return inside try still runs finally, so the connection is closed before the
                    // method exits.
                    return true;
                }
                
                    // Only the first row is used. ToString turns a database NULL (DBNull) into an
                    // empty string, so a NULL column clears the box. A missing column name throws
                    // and ends in the catch, leaving earlier boxes already filled.
                    tb1.Text = ds.Tables[0].Rows[0]["t1"].ToString();
                    tb2.Text = ds.Tables[0].Rows[0]["t2"].ToString();
                    tb3.Text = ds.Tables[0].Rows[0]["t3"].ToString();
                    tb4.Text = ds.Tables[0].Rows[0]["t4"].ToString();
                    tb5.Text = ds.Tables[0].Rows[0]["t5"].ToString();
                    tb6.Text = ds.Tables[0].Rows[0]["t6"].ToString();
                    tb7.Text = ds.Tables[0].Rows[0]["t7"].ToString();
                    tb8.Text = ds.Tables[0].Rows[0]["t8"].ToString();
                    tb9.Text = ds.Tables[0].Rows[0]["t9"].ToString();
                    tb10.Text = ds.Tables[0].Rows[0]["t10"].ToString();
                    tb11.Text = ds.Tables[0].Rows[0]["t11"].ToString();
                    tb12.Text = ds.Tables[0].Rows[0]["t12"].ToString();
                    tb13.Text = ds.Tables[0].Rows[0]["t13"].ToString();
                    tb14.Text = ds.Tables[0].Rows[0]["t14"].ToString();
                    tb15.Text = ds.Tables[0].Rows[0]["t15"].ToString();
                    tb16.Text = ds.Tables[0].Rows[0]["t16"].ToString();
                    tb17.Text = ds.Tables[0].Rows[0]["t17"].ToString();
                    tb18.Text = ds.Tables[0].Rows[0]["t18"].ToString();
                    tb19.Text = ds.Tables[0].Rows[0]["t19"].ToString();
                    // Last box filled. Texts are assigned directly, without the Leave-handler date
                    // rewrite, so stored values appear exactly as saved.
                    tb20.Text = ds.Tables[0].Rows[0]["t20"].ToString();
                
               
            }
            catch (SqlException ex)
            {
                // Database errors are shown as they come, and the method reports failure.
                MessageBox.Show(ex.Message);
                flag = false;
            }
            catch (Exception ex)
            {
                // Other failures, such as a missing result table or column, are reported the same
                // way.
                MessageBox.Show(ex.Message);
                flag = false;
            }
            finally
            {
                // Closes the connection on every path, including the early return for zero rows.
                da.Close();
            }
            // True after a successful load. A zero-row result or a zero _nf returns before
            // reaching this line.
            return flag;
        }
    }
}
