/*
 * A picker control that wraps an ellipsis edit box over the first table of a DataSet whose rows
 * carry "nam" and "id" columns. Setting Text looks up the name and copies the matching id into
 * SelectedValue. Pressing the ellipsis opens a searchcombo dialog over the same DataSet and reads
 * the chosen id back from the dialog's Tag. DataSource must be assigned before Text is set,
 * because the lookup reads Tables[0].
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using myclass;
using CYVELIN.myclass;

namespace CYVELIN;

public class new_combo : System.Windows.Forms.UserControl
{
	private int item = 0;

	private int st = 0;

	private int selectedvalue;

	private int selectedindex;

	private System.Data.DataSet ds = new DataSet();

	private System.ComponentModel.IContainer components = null;

	private EditBox tb_nam;

	public int St
	{
		get
		{
			return st;
		}
		set
		{
			st = value;
		}
	}

	public int SelectedValue
	{
		get
		{
			return selectedvalue;
		}
		set
		{
			selectedvalue = value;
		}
	}

	public DataSet DataSource
	{
		get
		{
			return ds;
		}
		set
		{
			ds = value;
			// Item holds the row count taken at this moment; rows added to the table later do not
			// change it.
			item = ds.Tables[0].Rows.Count;
		}
	}

	public new string Text
	{
		get
		{
			return tb_nam.Text;
		}
		set
		{
			tb_nam.Text = value;
			// Quotes are doubled so the filter stays one string literal, e.g. O'Neil becomes
			// nam='O''Neil'; a null value is searched as an empty name.
			System.Data.DataRow[] array = ds.Tables[0].Select("nam='" + (value ?? "").Replace("'", "''") + "'");
			// When no row matches, SelectedValue keeps its previous id.
			if (array.Count() > 0)
			{
				selectedvalue = Convert.ToInt32(array[0]["id"].ToString());
			}
		}
	}

	public int SelectedIndex
	{
		get
		{
			return selectedindex;
		}
		set
		{
			// Only -1 is acted on, clearing the id and the text; other values are ignored and the
			// stored index is left unchanged.
			if (value == -1)
			{
				selectedvalue = 0;
				tb_nam.Text = "";
				Text = "";
			}
		}
	}

	public int Item => item;

	public new_combo()
	{
		InitializeComponent();
	}

	private void tb_nam_ButtonClick(object sender, EventArgs e)
	{
		searchcombo searchcombo2 = new searchcombo(ds);
		searchcombo2.StartPosition = FormStartPosition.CenterParent;
		searchcombo2.ShowDialog();
		string text = searchcombo2.Tag.ToString();
		// The dialog reports its result through Tag: the literal "enything" clears the selection,
		// and any other value is parsed as the row id.
		if (text == "enything")
		{
			selectedindex = -1;
			tb_nam.Text = "";
		}
		else
		{
			selectedvalue = Convert.ToInt32(text);
		}
	}

	private void tb_nam_Enter(object sender, EventArgs e)
	{
		global::CYVELIN.myclass.s.enter(sender);
	}

	private void tb_nam_Leave(object sender, EventArgs e)
	{
		global::CYVELIN.myclass.s.leave(sender);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
		this.SuspendLayout();
		this.tb_nam.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
		this.tb_nam.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tb_nam.Location = new System.Drawing.Point(0, 0);
		this.tb_nam.Margin = new System.Windows.Forms.Padding(0);
		this.tb_nam.Name = "tb_nam";
		this.tb_nam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.tb_nam.Size = new System.Drawing.Size(150, 20);
		this.tb_nam.TabIndex = 0;
		this.tb_nam.ButtonClick += new System.EventHandler(tb_nam_ButtonClick);
		this.tb_nam.Enter += new System.EventHandler(tb_nam_Enter);
		this.tb_nam.Leave += new System.EventHandler(tb_nam_Leave);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.Controls.Add(this.tb_nam);
		base.Name = "new_combo";
		base.Size = new System.Drawing.Size(150, 23);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
