/*
 * A keyboard-driven picker. Typed characters build a search string that reloads the grid from the
 * database. Enter copies the current row into whichever caller form the constructor's id names,
 * then closes. That same id also picks the query mode passed to Select_tafseal. Escape closes
 * without choosing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
namespace CYVELIN
{
	/// <summary>
	/// Summary description for select_tafseal.
	/// </summary>
	public class select_tafseal : System.Windows.Forms.Form
	{
		/// <summary>
		/// Search text built from keystrokes; emptied on load and on Left arrow.
		/// </summary>
		string sstr;
		int formid;
		private Janus.Windows.GridEX.GridEX select_taf;
		private System.ComponentModel.IContainer components = null;
		AccessToDB db=new AccessToDB();
		public select_tafseal(int idf)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			sstr="";
			formid=idf;
		}

		private void gridEX1factors_Enter(object sender, System.EventArgs e)
		{
		
		}
		void refresh_list()
		{
			// Maps the caller id to a query mode: 100 gives 5, 3 gives 4, anything else gives 3.
			if (formid==100)
				select_taf.DataSource=db.Select_tafseal(sstr,5);
			    else
				if (formid==3)
				select_taf.DataSource=db.Select_tafseal(sstr,4);
			    else
			    select_taf.DataSource=db.Select_tafseal(sstr,3);
		}

		private void select_taf_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Left)
			{
				sstr="";
				this.refresh_list();
			}
			 if (e.KeyCode==Keys.Return)
			{
				// A negative Row means no row is current, so Enter just closes.
				if (select_taf.Row<0)
					Close();
				else 
				{
					if (formid==1)
					{
						CYVELIN.tafseal_relation_2	relation2=(CYVELIN.tafseal_relation_2)Application.OpenForms["tafseal_relation_2"];
						relation2.str_id=select_taf.GetValue("id").ToString();
						relation2.str_nam=select_taf.GetValue("nam").ToString();
						relation2.str_cod=select_taf.GetValue("tafseal").ToString();
						this.Close();
					}
					if (formid==2)
					{
						CYVELIN.Tafseal_Relation3	relation3=(CYVELIN.Tafseal_Relation3)Application.OpenForms["Tafseal_Relation3"];
						// The picker closes only if the target form is open; otherwise it stays
						// open.
						if (relation3!=null)
						{
							relation3.str_nam=select_taf.GetValue("nam").ToString();
							relation3.str_cod=select_taf.GetValue("tafseal").ToString();
							relation3.str_id=select_taf.GetValue("id").ToString();
							this.Close();
						}
		
					}
					
					if (formid==100)
					{
						CYVELIN.frmAddMixDoc	mixDoc=(CYVELIN.frmAddMixDoc)Application.OpenForms["frmAddMixDoc"];
						if (mixDoc!=null)
						{
							mixDoc.tb_idcast.Text=select_taf.GetValue("id").ToString();
							this.Close();
						}
						
					}
				}
			}			
		}

		private void select_taf_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Accepts ASCII letters, codes 128–254 and 1515–1740, and '(' through '9' except '/'.
			// Each accepted key re-queries, so typing "ab" runs two queries.
			if ((e.KeyChar>='A' && e.KeyChar<='Z') ||
				(e.KeyChar>='a' && e.KeyChar<='z') ||
				(e.KeyChar>=128 && e.KeyChar<=254) ||
				(e.KeyChar>1514 && e.KeyChar<1741) ||
				(e.KeyChar>39 && e.KeyChar<58 && e.KeyChar!=47))
			{
				sstr=sstr+e.KeyChar;
				this.refresh_list();
			}
		}

		private void select_tafseal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is set, so Escape reaches the form even while the grid has focus.
			if (e.KeyCode==Keys.Escape)
			{
				Close();
			}
		}

		private void select_tafseal_Load(object sender, System.EventArgs e)
		{
			sstr="";
			// Fills the grid with an empty search when the form first loads.
			refresh_list();
		}



		private void select_tafseal_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			CYVELIN.myclass.s.save_form_setting(this);
		}

		private void select_tafseal_Resize(object sender, System.EventArgs e)
		{
			this.ResumeLayout();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout select_taf_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(select_tafseal));
			this.select_taf = new Janus.Windows.GridEX.GridEX();
			((System.ComponentModel.ISupportInitialize)(this.select_taf)).BeginInit();
			this.SuspendLayout();
			// 
			// select_taf
			// 
			this.select_taf.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.select_taf.AlternatingColors = true;
			this.select_taf.BorderStyle = Janus.Windows.GridEX.BorderStyle.FlatBorder;
			this.select_taf.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا" +
    " جعت گروه بندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
			select_taf_DesignTimeLayout.LayoutString = resources.GetString("select_taf_DesignTimeLayout.LayoutString");
			this.select_taf.DesignTimeLayout = select_taf_DesignTimeLayout;
			this.select_taf.Dock = System.Windows.Forms.DockStyle.Fill;
			this.select_taf.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			this.select_taf.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
			this.select_taf.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.select_taf.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.select_taf.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.select_taf.FocusStyle = Janus.Windows.GridEX.FocusStyle.Cell;
			this.select_taf.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.select_taf.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.select_taf.GroupByBoxVisible = false;
			this.select_taf.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			this.select_taf.Location = new System.Drawing.Point(0, 0);
			this.select_taf.Name = "select_taf";
			this.select_taf.RecordNavigator = true;
			this.select_taf.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.select_taf.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.select_taf.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.select_taf.Size = new System.Drawing.Size(656, 244);
			this.select_taf.TabIndex = 3;
			this.select_taf.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
			this.select_taf.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.select_taf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.select_taf_KeyDown);
			this.select_taf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.select_taf_KeyPress);
			this.select_taf.Enter += new System.EventHandler(this.gridEX1factors_Enter);
			// 
			// select_tafseal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(656, 244);
			this.ControlBox = false;
			this.Controls.Add(this.select_taf);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.Name = "select_tafseal";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Load += new System.EventHandler(this.select_tafseal_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.select_tafseal_FormClosing);
			this.Resize += new System.EventHandler(this.select_tafseal_Resize);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.select_tafseal_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.select_taf)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
