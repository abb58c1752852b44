/*
 * Shows the rows that the stored procedure "editchk" returns for one id, in a read-only grid. The
 * constructor stores the id. The Load handler then restores the grid layout, fills the grid
 * through select_check and applies the shared form setup. Focus, keyboard and mouse handlers pass
 * the grid and buttons to shared helpers. Closing saves the form settings.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
namespace CYVELIN
{
public class editchk:orginal1
{
private Janus.Windows.GridEX.GridEX dg_listeditchk;
private Janus.Windows.EditControls.UIButton bt_exit;
private Janus.Windows.EditControls.UIButton btn_help;
private long idt=0;
/// <summary>
/// One connection per form instance; select_check opens it and its finally block closes it, so
/// every call starts from a closed connection.
/// </summary>
private SqlConnection conn=new SqlConnection(mainclass.ConString());
private System.ComponentModel.IContainer components=null;
public editchk(long idtot)
{
idt=idtot;
InitializeComponent();
}
private void select_check(long idt)
{
try
{
// Opening inside the try means a failed connection also lands in the catch blocks.
conn.Open();
SqlCommand cmd=conn.CreateCommand();
cmd.CommandText="editchk";
// CommandTimeout counts seconds, so this allows 15000 seconds.
cmd.CommandTimeout=15000;
cmd.CommandType=CommandType.StoredProcedure;
cmd.Parameters.AddWithValue("@idt",idt);
DataSet ds=new DataSet();
SqlDataAdapter adap=new SqlDataAdapter(cmd);
ds.Clear();
adap.Fill(ds);
// Only the first result table is bound to the grid.
dg_listeditchk.DataSource=ds.Tables[0];
}
catch(SqlException mm)
{
MessageBox.Show("عدم امكان نمايش اطلاعات","نرم افزار حسابداري صبا",System.Windows.Forms.MessageBoxButtons.OK,MessageBoxIcon.Error,System.Windows.Forms.MessageBoxDefaultButton.Button1,System.Windows.Forms.MessageBoxOptions.RightAlign);
MessageBox.Show(mm.Message.setlenformsg(),"نرم افزار حسابداري صبا",System.Windows.Forms.MessageBoxButtons.OK,MessageBoxIcon.Error,System.Windows.Forms.MessageBoxDefaultButton.Button1,System.Windows.Forms.MessageBoxOptions.RightAlign);
// A SqlException shows two boxes, first a fixed message and then the error text, and is logged;
// any other exception below is only logged.
run_sp.set_exception_log(this.Name,"editchk",mm.Message.setlenformsg(),"0");
}
catch(Exception em)
{
run_sp.set_exception_log(this.Name,"no_sp,select_check()",em.Message.setlenformsg(),"");
}
finally
{
conn.Close();
}
}
private void bt_enseraf_newcast_Click(object sender, System.EventArgs e) 
{
Close();
}
private void bt_exit_Enter(object sender, System.EventArgs e)
{
CYVELIN.myclass.s.btn_e(bt_exit);
}
private void bt_exit_Leave(object sender, System.EventArgs e)
{
CYVELIN.myclass.s.btn_l(bt_exit);
}
private void dg_list_Enter(object sender, System.EventArgs e)
{
CYVELIN.myclass.s.dg_e(dg_listeditchk);
}
private void dg_list_Leave(object sender, System.EventArgs e)
{
CYVELIN.myclass.s.dg_l(dg_listeditchk);
}
private void editchk_Load(object sender, System.EventArgs e)
{
KeyPreview = true;
rpti.userset();
// Saved grid settings load before the data is bound.
if(globalvarable.grid_setting==true)
{
dg_listeditchk.LoadComponentSettings();
}
// KeyPreview, set above, lets editchk_KeyDown see keys pressed inside the grid.
select_check(idt);
CYVELIN.myclass.s.frm_load(this);
}
private void editchk_Leave(object sender, System.EventArgs e)
{
CYVELIN.myclass.s.frm_close(this);
}
private void dg_list_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
{
if(e.Button==System.Windows.Forms.MouseButtons.Right)
{
// The settings form opens non-modally on the grid control itself.
frmgridxsetting fr=new frmgridxsetting(dg_listeditchk);
fr.Show();
}
}
private void editchk_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
{
}
private void dg_listeditchk_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
if (e.KeyCode==System.Windows.Forms.Keys.Pause)
CYVELIN.myclass.s.remove_gridex_sorts(dg_listeditchk);
}
private void editchk_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
// Escape closes with or without modifiers.
if(e.KeyCode==Keys.Escape)Close();
if((e.Modifiers & System.Windows.Forms.Keys.Shift) == System.Windows.Forms.Keys.Shift)
{
if(e.KeyCode==System.Windows.Forms.Keys.F11)
{
CYVELIN.myclass.s.showcalculator();
}
}
}
private void editchk_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
{
CYVELIN.myclass.s.save_form_setting(this);
}
private void btn_help_Click(object sender, System.EventArgs e)
{
helpsaba.show(this);
}
private void editchk_Resize(object sender, System.EventArgs e)
{
this.ResumeLayout();
}
protected override void Dispose( bool disposing )
{
if( disposing )
{
if(components != null)
{
components.Dispose();
}
}
base.Dispose( disposing );
}
private void InitializeComponent()
{
Janus.Windows.GridEX.GridEXLayout dg_listeditchk_DesignTimeLayout=new Janus.Windows.GridEX.GridEXLayout();
System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(editchk));
this.dg_listeditchk=new Janus.Windows.GridEX.GridEX();
this.bt_exit=new Janus.Windows.EditControls.UIButton();
this.btn_help=new Janus.Windows.EditControls.UIButton();
((System.ComponentModel.ISupportInitialize)(this.dg_listeditchk)).BeginInit();
this.SuspendLayout();
this.dg_listeditchk.AllowCardSizing=false;
this.dg_listeditchk.AllowColumnDrag=false;
this.dg_listeditchk.AllowEdit=Janus.Windows.GridEX.InheritableBoolean.False;
this.dg_listeditchk.Anchor=System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right;
dg_listeditchk_DesignTimeLayout.LayoutString=resources.GetString("dg_listeditchk_DesignTimeLayout.LayoutString");
this.dg_listeditchk.DesignTimeLayout=dg_listeditchk_DesignTimeLayout;
this.dg_listeditchk.FocusCellFormatStyle.BackColor=System.Drawing.Color.CornflowerBlue;
this.dg_listeditchk.FocusCellFormatStyle.BackColorGradient=System.Drawing.Color.CornflowerBlue;
this.dg_listeditchk.FocusCellFormatStyle.BackgroundGradientMode=Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
this.dg_listeditchk.FocusCellFormatStyle.ForeColor=System.Drawing.Color.Yellow;
this.dg_listeditchk.FocusStyle=Janus.Windows.GridEX.FocusStyle.Solid;
this.dg_listeditchk.Font=new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
this.dg_listeditchk.GridLineStyle=Janus.Windows.GridEX.GridLineStyle.Dotted;
this.dg_listeditchk.GroupByBoxVisible=false;
this.dg_listeditchk.HideSelection=Janus.Windows.GridEX.HideSelection.Highlight;
this.dg_listeditchk.Location=new System.Drawing.Point(0, 0);
this.dg_listeditchk.Name="dg_listeditchk";
this.dg_listeditchk.RecordNavigator=true;
this.dg_listeditchk.SelectedFormatStyle.BackColor=System.Drawing.Color.CornflowerBlue;
this.dg_listeditchk.SelectedFormatStyle.BackColorGradient=System.Drawing.Color.CornflowerBlue;
this.dg_listeditchk.SelectedFormatStyle.BackgroundGradientMode=Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
this.dg_listeditchk.SelectedFormatStyle.ForeColor=System.Drawing.Color.Yellow;
this.dg_listeditchk.SelectedInactiveFormatStyle.BackColor=System.Drawing.Color.Cornsilk;
this.dg_listeditchk.Size=new System.Drawing.Size(790, 502);
this.dg_listeditchk.TabIndex=0;
this.dg_listeditchk.VisualStyle=Janus.Windows.GridEX.VisualStyle.Office2007;
this.dg_listeditchk.Enter += new System.EventHandler(this.dg_list_Enter);
this.dg_listeditchk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listeditchk_KeyDown);
this.dg_listeditchk.Leave += new System.EventHandler(this.dg_list_Leave);
this.dg_listeditchk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
this.bt_exit.Anchor=System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right;
this.bt_exit.DialogResult=System.Windows.Forms.DialogResult.Cancel;
this.bt_exit.ImageHorizontalAlignment=Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
this.bt_exit.ImageVerticalAlignment=Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
this.bt_exit.Location=new System.Drawing.Point(730, 508);
this.bt_exit.Name="bt_exit";
this.bt_exit.Office2007ColorScheme=Janus.Windows.UI.Office2007ColorScheme.Custom;
this.bt_exit.Office2007CustomColor=System.Drawing.Color.SteelBlue;
this.bt_exit.ShowFocusRectangle=false;
this.bt_exit.Size=new System.Drawing.Size(60, 60);
this.bt_exit.StateStyles.SelectedFormatStyle.FontBold=Janus.Windows.UI.TriState.True;
this.bt_exit.TabIndex=9;
this.bt_exit.Tag="ex";
this.bt_exit.Text="خروج";
this.bt_exit.VisualStyle=Janus.Windows.UI.VisualStyle.Office2007;
this.bt_exit.Click += new System.EventHandler(this.bt_enseraf_newcast_Click);
this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
this.btn_help.Anchor=System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left;
this.btn_help.FlatBorderColor=System.Drawing.SystemColors.ControlDark;
this.btn_help.Font=new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
this.btn_help.ImageHorizontalAlignment=Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
this.btn_help.ImageVerticalAlignment=Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
this.btn_help.Location=new System.Drawing.Point(0, 508);
this.btn_help.Name="btn_help";
this.btn_help.Office2007ColorScheme=Janus.Windows.UI.Office2007ColorScheme.Custom;
this.btn_help.Office2007CustomColor=System.Drawing.Color.SteelBlue;
this.btn_help.ShowFocusRectangle=false;
this.btn_help.Size=new System.Drawing.Size(60, 60);
this.btn_help.StateStyles.SelectedFormatStyle.FontBold=Janus.Windows.UI.TriState.True;
this.btn_help.TabIndex=10;
this.btn_help.Tag="help";
this.btn_help.Text="راهنما";
this.btn_help.VisualStyle=Janus.Windows.UI.VisualStyle.Office2007;
this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
this.AutoScaleDimensions=new System.Drawing.SizeF(7f, 14f);
this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
this.CancelButton=this.bt_exit;
this.ClientSize=new System.Drawing.Size(790, 575);
this.Controls.Add(this.btn_help);
this.Controls.Add(this.bt_exit);
this.Controls.Add(this.dg_listeditchk);
this.Name="editchk";
this.Text="شماره ثبت چکها";
this.TopMost=true;
this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.editchk_FormClosing);
this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.editchk_FormClosed);
this.Load += new System.EventHandler(this.editchk_Load);
this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editchk_KeyDown);
this.Leave += new System.EventHandler(this.editchk_Leave);
this.Resize += new System.EventHandler(this.editchk_Resize);
((System.ComponentModel.ISupportInitialize)(this.dg_listeditchk)).EndInit();
this.ResumeLayout(false);
}
}
}
