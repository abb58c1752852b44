/*
 * Shows a filterable grid of records and passes the chosen row back to a form that is already
 * open. The constructor's formid picks both the query mode and which open form receives the
 * choice. Typed characters build up a filter string, and the grid is reloaded from the database
 * after each accepted key. Enter hands back the chosen row's values and closes this dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;
using System.IO.Ports;
using System.Xml.Serialization;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class select_tafseal : Form
    {

        /// <summary>
        /// Filter text built from accepted keystrokes. It is cleared on load and by the Left arrow,
        /// and passed to Select_tafseal on every refresh.
        /// </summary>
        string sstr;
        int formid;

        public select_tafseal(int idf)
        {
            InitializeComponent();
            sstr = "";
            formid = idf;
        }

        AccessToDB db = new AccessToDB();

        private void gridEX1factors_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps formid to the query's second argument: 100 gives 5, 3 gives 4, and any other value
        /// gives 3. For example, formid 2 queries with 3.
        /// </summary>
        private void refresh_list()
        {
            if (formid == 100)
            {
                select_taf.DataSource = db.Select_tafseal(sstr,5);

            }
            else
            {
                if(formid == 3)
                    select_taf.DataSource = db.Select_tafseal(sstr,4);
                else
                    select_taf.DataSource = db.Select_tafseal(sstr,3);
            }
        }

        private void select_taf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                refresh_list();
            }
            // The key is suppressed so the grid does not also act on Enter. A Row below zero means
            // there is no current record, so the dialog closes and passes nothing back.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (select_taf.Row < 0)
                {
                    this.Close();
                    return;
                }

                // Values are read from the current row by column name. Formid 100 sends back only
                // the id. For formid 3 or any unlisted value, Enter neither passes values nor
                // closes.
                if (formid == 1)
                {
                    var cform = (CYVELIN.tafseal_relation_2)Application.OpenForms["tafseal_relation_2"];


                    cform.str_id = select_taf.GetValue("id").ToString();
                    cform.str_nam = select_taf.GetValue("nam").ToString();
                    cform.str_cod = select_taf.GetValue("tafseal").ToString();
                    this.Close();

                }
                if (formid == 2)
                {
                    CYVELIN.Tafseal_Relation3 cform = (CYVELIN.Tafseal_Relation3)Application.OpenForms["Tafseal_Relation3"];
                    if (cform != null)
                    {
                        cform.str_nam = select_taf.GetValue("nam").ToString();
                        cform.str_cod = select_taf.GetValue("tafseal").ToString();
                        cform.str_id = select_taf.GetValue("id").ToString();
                        this.Close();


                    }
                }
                if (formid == 100)
                {
                    frmAddMixDoc_tasvie cform = (CYVELIN.frmAddMixDoc_tasvie)Application.OpenForms["frmAddMixDoc_tasvie"];
                    if (cform != null)
                    {
                        cform.tb_idcast.Text = select_taf.GetValue("id").ToString();
                        this.Close();


                    }
                }


            }

        }

        private void select_taf_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts Latin letters, codes 128 to 254 and 1515 to 1740, and codes 40 to 57 except
            // 47. For example, '5' (53) is appended and '/' (47) is not. Backspace is not
            // accepted, so the filter only grows until Left arrow clears it.
            if (e.KeyChar >= 'A' && e.KeyChar <= 'Z' || e.KeyChar >= 'a' && e.KeyChar <= 'z' || e.KeyChar > 127 && e.KeyChar < 255 || e.KeyChar > 1514 && e.KeyChar < 1741 || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
            {

                sstr += e.KeyChar;
                refresh_list();

            }
        }

        private void select_tafseal_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even while the grid
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                return;
            }

        }

        private void select_tafseal_Load(object sender, EventArgs e)
        {
            sstr = "";
            refresh_list();
        }

        private void select_tafseal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including Escape, Enter and an empty grid.
            myclass.s.save_form_setting(this);
        }

        private void select_tafseal_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
