/*
 * A picker form that lists rows of obdato (id, idmoin, msharh) in a read-only grid and returns the
 * chosen id through tb_resualt. Every accepted key typed in the grid is appended to the search
 * text sstr and the grid is queried again, so the list narrows with each keystroke. Left arrow
 * clears the search. Enter stores the current row's id and closes the form; Escape closes it and
 * leaves tb_resualt unchanged. A nonzero idkol passed to the constructor further limits rows to
 * those linked through the kol table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace CYVELIN
{
    public class select_obdato : Form
    {
        /// <summary>
        /// Zero means no kol restriction; any other value keeps only obdato rows whose idkol is the
        /// id of a kol row with this idkol.
        /// </summary>
        int idkol = 0;
        /// <summary>
        /// Accumulated search text, matched as a substring of dbo.fn_unam(msharh); empty matches
        /// every row.
        /// </summary>
        string sstr = "";
        private Janus.Windows.GridEX.GridEX dg_selected_obdato;
        /// <summary>
        /// Public result holder; it starts as "-1" and only Enter on a data row replaces it.
        /// </summary>
        public TextBox tb_resualt;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public select_obdato(int idk)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            idkol = idk;
        }



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(select_obdato));
            Janus.Windows.GridEX.GridEXLayout dg_selected_obdato_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_selected_obdato = new Janus.Windows.GridEX.GridEX();
            this.tb_resualt = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_selected_obdato)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_selected_obdato
            // 
            this.dg_selected_obdato.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_selected_obdato.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_selected_obdato.BuiltInTextsData = resources.GetString("dg_selected_obdato.BuiltInTextsData");
            dg_selected_obdato_DesignTimeLayout.LayoutString = resources.GetString("dg_selected_obdato_DesignTimeLayout.LayoutString");
            this.dg_selected_obdato.DesignTimeLayout = dg_selected_obdato_DesignTimeLayout;
            this.dg_selected_obdato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_selected_obdato.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dg_selected_obdato.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_selected_obdato.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_selected_obdato.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_selected_obdato.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_selected_obdato.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_selected_obdato.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_selected_obdato.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_selected_obdato.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_selected_obdato.GroupByBoxVisible = false;
            this.dg_selected_obdato.HasEditorsControlStyle = true;
            this.dg_selected_obdato.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_selected_obdato.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.AllCharacters;
            this.dg_selected_obdato.Location = new System.Drawing.Point(0, 0);
            this.dg_selected_obdato.Name = "dg_selected_obdato";
            this.dg_selected_obdato.RecordNavigator = true;
            this.dg_selected_obdato.SelectedFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dg_selected_obdato.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_selected_obdato.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_selected_obdato.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dg_selected_obdato.Size = new System.Drawing.Size(429, 262);
            this.dg_selected_obdato.TabIndex = 1;
            this.dg_selected_obdato.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_selected_obdato.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_selected_obdato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_selected_obdato_KeyDown);
            this.dg_selected_obdato.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_selected_obdato_KeyPress);
            // 
            // tb_resualt
            // 
            this.tb_resualt.Enabled = false;
            this.tb_resualt.Location = new System.Drawing.Point(56, 146);
            this.tb_resualt.Name = "tb_resualt";
            this.tb_resualt.ReadOnly = true;
            this.tb_resualt.Size = new System.Drawing.Size(95, 20);
            this.tb_resualt.TabIndex = 2;
            this.tb_resualt.TabStop = false;
            this.tb_resualt.Text = "-1";
            // 
            // select_obdato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 262);
            this.ControlBox = false;
            this.Controls.Add(this.dg_selected_obdato);
            this.Controls.Add(this.tb_resualt);
            this.Name = "select_obdato";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب سر فصل معین";
            this.Load += new System.EventHandler(this.select_obdato_Load);
            this.Resize += new System.EventHandler(this.select_obdato_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_selected_obdato)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void select_obdato_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // The filter is reset before the first fill, so the form always opens with the full
            // list.
            sstr = "";
            refresg_dg();
        }
        private void refresg_dg()
        {
            string S;
            if (idkol == 0)
            {
                S = "select id,idmoin,msharh from obdato where stut=0 and dbo.fn_unam(msharh) like '%" + sstr + "%' order by msharh";
            }
            else
            {
                S = "select id,idmoin,msharh from obdato where stut=0 and dbo.fn_unam(msharh) like '%" + sstr + "%' and idkol in (select id from " +
                "  kol where idkol=" + idkol.ToString() + ") order by msharh";
            }
            DataSet mds = mainclass.selsql(S);
            // The grid is rebound to the first table of the result on every call, which replaces
            // the previous rows.
            dg_selected_obdato.DataSource = mds.Tables[0];
        }

        private void dg_selected_obdato_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                refresg_dg();
            }
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // A negative Row means there is no current data row, for example in an empty grid;
                // the key is still suppressed, but nothing is stored and the form stays open.
                if (dg_selected_obdato.Row < 0)
                    return;
                tb_resualt.Text = dg_selected_obdato.GetValue("id").ToString();
                this.Close();

            }
            // Closing here leaves tb_resualt as it was, normally "-1".
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void dg_selected_obdato_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key is accepted if its code is in 65-90 or 97-122 (ASCII letters), 128-254,
            // 1515-1740, or 40-57 except 47 (digits plus ( ) * + , - .); for example '7' (55) is
            // appended, while '/' (47) and space (32) are ignored.
            if (!((e.KeyChar < 65 || e.KeyChar > 90) && (e.KeyChar < 97 || e.KeyChar > 122) && (e.KeyChar <= 127 || e.KeyChar >= 255) && (e.KeyChar <= 1514 || e.KeyChar >= 1741) && ((e.KeyChar <= 39 || e.KeyChar >= 58)|| e.KeyChar==47)))
            {
                sstr = sstr + e.KeyChar;
                refresg_dg();
            }
        }

        private void select_obdato_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
