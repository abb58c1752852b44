/*
 * Holds one karkardkarmand record for editing and ties the form's edit boxes to that record
 * through WinForms data binding. Callers hand the form its data through the public properties:
 * Karkard for the record being edited, karkardlist for a list of records, and karmozdi for a
 * karmozdiinfo. The constructor only calls InitializeComponent. setbindings then binds each listed
 * box's Text to one property of Karkard, so it should run after construction and after Karkard
 * refers to the record to show. Because every binding uses OnPropertyChanged, typing in a box
 * writes into the bound object right away instead of waiting for validation.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CYVELIN.models;

namespace CYVELIN.Forms
{
    public partial class frmkarkardkarmand : Form
    {
        /// <summary>
        /// Of the controls declared from here on, setbindings binds only the txtsayer boxes and the
        /// boxes named in its body to Karkard. txthokm, txtkarmand, txtcodmeli, txttypehokm,
        /// txtshorohokm, txtpayanhokm, the karmozdi boxes, both grids and all buttons get no
        /// binding from it.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox txthokm;
        private System.Windows.Forms.GroupBox groupmoshakhasathokm;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton btnclose;
        private Janus.Windows.GridEX.EditControls.EditBox txtkarmand;
        /// <summary>
        /// Grid declared alongside the edit boxes; setbindings attaches no data to it, so anything
        /// it shows is set elsewhere than in the binding code.
        /// </summary>
        private Janus.Windows.GridEX.GridEX grdkarkard;
        private Janus.Windows.EditControls.UIButton btndelete;
        private System.Windows.Forms.TableLayoutPanel tlpmain;
        private Janus.Windows.GridEX.EditControls.EditBox txtsal;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox txtmah;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.EditBox txtdore;
        private System.Windows.Forms.Label label14;
        private Janus.Windows.GridEX.EditControls.EditBox txtsaatezafekar;
        private Janus.Windows.GridEX.EditControls.EditBox txtsaatmamoriat;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private Janus.Windows.GridEX.EditControls.EditBox txttedadnobatkari;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.GridEX.EditControls.EditBox txtdarsadnobatkari;
        private System.Windows.Forms.Label lbljomekari;
        private Janus.Windows.GridEX.EditControls.EditBox txtsumsaatjomekari;
        private System.Windows.Forms.Label lbltatilkari;
        private Janus.Windows.GridEX.EditControls.EditBox txtsumsaattatilkari;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.GridEX.EditControls.EditBox txtshabkari;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.GridEX.EditControls.EditBox txtvahedkarkardkhodro;
        private System.Windows.Forms.Label label22;
        private Janus.Windows.GridEX.EditControls.EditBox txtmozdvahedkhodro;
        private System.Windows.Forms.Label label23;
        private Janus.Windows.GridEX.EditControls.EditBox txtkarkardvaheddore;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.EditBox txtsaatgheibat;
        private System.Windows.Forms.Label lblmodatkarkard;
        private Janus.Windows.GridEX.EditControls.EditBox txtmodatkarkard;
        private System.Windows.Forms.Label label24;
        private Janus.Windows.GridEX.EditControls.EditBox txttarikhshoro;
        private System.Windows.Forms.Label label25;
        private Janus.Windows.GridEX.EditControls.EditBox txttarikhpayan;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.GridEX.EditControls.EditBox txtmorkhasiestehghaghi;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.GridEX.EditControls.EditBox txtmorkhasiestehlaji;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton btnsabt;
        private System.Windows.Forms.GroupBox groupmaininfo;
        private Janus.Windows.GridEX.EditControls.EditBox txttypehokm;
        private Janus.Windows.GridEX.EditControls.EditBox txtcodmeli;
        private Janus.Windows.GridEX.EditControls.EditBox txtpayanhokm;
        private Janus.Windows.GridEX.EditControls.EditBox txtshorohokm;
        private System.Windows.Forms.TabControl tabmahmozdi;
        private System.Windows.Forms.TabPage tabmain;
        private System.Windows.Forms.TabPage tabsayeetelaat;
        private System.Windows.Forms.TableLayoutPanel tlpsayeretelaat;
        private Janus.Windows.GridEX.EditControls.EditBox txthaghpost;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private Janus.Windows.GridEX.EditControls.EditBox txtmandegaripost;
        private System.Windows.Forms.Label label28;
        private Janus.Windows.GridEX.EditControls.EditBox txtfogholademantaghe;
        private Janus.Windows.GridEX.EditControls.EditBox txtbahrevari;
        private Janus.Windows.GridEX.EditControls.EditBox txthaghjazb;
        private Janus.Windows.GridEX.EditControls.EditBox txthaghsarparasti;
        private System.Windows.Forms.Label label29;
        private Janus.Windows.GridEX.EditControls.EditBox txtmozdrotbe;
        private System.Windows.Forms.Label label30;
        private Janus.Windows.GridEX.EditControls.EditBox txtbimekarmand;
        private Janus.Windows.GridEX.EditControls.EditBox txtmoafiatmaliati2;
        private System.Windows.Forms.Label label31;
        private Janus.Windows.GridEX.EditControls.EditBox txtmoafiatmaliati1;
        private Janus.Windows.GridEX.EditControls.EditBox txtmotalebatkhodroshakhsi;
        private System.Windows.Forms.Label label32;
        private Janus.Windows.GridEX.EditControls.EditBox txtkhodroshakhsi;
        private Janus.Windows.GridEX.EditControls.EditBox txtfogholadeisargari;
        private System.Windows.Forms.Label label33;
        private Janus.Windows.GridEX.EditControls.EditBox txtfogholadejanbazi;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private Janus.Windows.GridEX.EditControls.EditBox txtmaskansazmani;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private Janus.Windows.GridEX.EditControls.EditBox txtsaranevarzeshi;
        private Janus.Windows.EditControls.UIButton btnedit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tlppaye;
        private System.Windows.Forms.Label lbljomekarishift;
        private Janus.Windows.GridEX.EditControls.EditBox txtsumjomekaridarshift;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tlpsayer;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer1;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer4;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer3;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer2;
        private System.Windows.Forms.Label lblsayer1;
        private System.Windows.Forms.Label lblsayer2;
        private System.Windows.Forms.Label lblsayer3;
        private System.Windows.Forms.Label lblsayer4;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer5;
        private System.Windows.Forms.Label lblsayer5;
        private System.Windows.Forms.Label lblsayer6;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer6;
        private System.Windows.Forms.Label lblsayer7;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer7;
        private System.Windows.Forms.Label lblsayer8;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer8;
        private System.Windows.Forms.Label lblsayer9;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer9;
        private System.Windows.Forms.Label lblsayer10;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer10;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.GridEX.EditControls.EditBox txtrozjomekari;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.GridEX.EditControls.EditBox txtsaatjomekari;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.GridEX.EditControls.EditBox txtrozjomekaridarshift;
        private Janus.Windows.GridEX.EditControls.EditBox txtsaatjomekaridarshift;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private Janus.Windows.GridEX.EditControls.EditBox txtroztatilkari;
        private System.Windows.Forms.Label label47;
        private Janus.Windows.GridEX.EditControls.EditBox txtsaattatilkari;
        private Janus.Windows.EditControls.UIButton btnsendtoexel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tlpkarmozdiifo;
        private Janus.Windows.GridEX.EditControls.EditBox txtfeevahed;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        /// <summary>
        /// Second grid, declared next to the karmozdi input boxes (txtfeevahed, txttedad,
        /// txtmablaghkol, txtonvanshoghli); like them, it is not bound by setbindings.
        /// </summary>
        private Janus.Windows.GridEX.GridEX grdkarmozdi;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label43;
        private Janus.Windows.GridEX.EditControls.EditBox txttedad;
        private Janus.Windows.GridEX.EditControls.EditBox txtmablaghkol;
        private Janus.Windows.GridEX.EditControls.EditBox txtonvanshoghli;
        private Janus.Windows.EditControls.UIButton btnsabtkarmozdi;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// The object every binding in setbindings uses as its data source. Each Binding keeps the
        /// reference it was given when it was added, so the controls stay tied to whatever object
        /// this field held at that moment.
        /// </summary>
        private karkardkarmand _karkard;
        /// <summary>
        /// Stored and exposed through karkardlist; no binding in setbindings refers to it, so
        /// filling it does not change what the boxes show.
        /// </summary>
        private List<karkardkarmand> _karkardlist;
        /// <summary>
        /// Stored and exposed through karmozdi; setbindings binds nothing to it, including the
        /// karmozdi edit boxes.
        /// </summary>
        private karmozdiinfo _karmozdi;

        /// <summary>
        /// Plain pass-through with no change notification. Assigning a new record here does not
        /// move the existing bindings, which keep reading and writing the previous object until
        /// setbindings runs again and rebinds every box to the new value.
        /// </summary>
        public karkardkarmand Karkard { get => _karkard; set => _karkard = value; }
        public List<karkardkarmand> karkardlist { get => _karkardlist; set => _karkardlist = value; }
        public karmozdiinfo karmozdi { get => _karmozdi; set => _karmozdi = value; }

        /// <summary>
        /// Starts null and is only ever read or filled by code outside the members below; nothing
        /// in the constructor or setbindings touches it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates the controls and binds nothing. The boxes show no record data until Karkard is
        /// assigned and setbindings is called.
        /// </summary>
        public frmkarkardkarmand()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each box follows the same three steps: clear its bindings, add one Text binding to a
        /// named property of Karkard with OnPropertyChanged, then store that property name in Tag.
        /// Property names are strings checked only at run time. A name that does not exist on
        /// Karkard's type makes DataBindings.Add throw ArgumentException when this method runs, not
        /// when the code is compiled.
        /// </summary>
        private void setbindings()
        {
            // Clearing first lets setbindings be called more than once, for example after Karkard
            // is replaced. WinForms throws ArgumentException when a second binding targets the
            // same control property, so a second Add on Text without this Clear would fail.
            this.txtsayer1.DataBindings.Clear();
            // The fourth argument, formattingEnabled, is true for the ten sayer boxes and for
            // every box from txthaghpost onward. It lets the binding apply its format settings and
            // type conversion between Text and the property. Under OnPropertyChanged, typing "12"
            // pushes "1" into Karkard first and then "12", so the object can briefly hold a
            // partial value.
            this.txtsayer1.DataBindings.Add("Text", Karkard, "sayer1", true, DataSourceUpdateMode.OnPropertyChanged);
            // Tag is always the same string as the third argument of the Add call above it. In
            // several boxes further down, that name differs from the control's own name, so
            // searching by property name finds the right box.
            this.txtsayer1.Tag = "sayer1";
            this.txtsayer2.DataBindings.Clear();
            this.txtsayer2.DataBindings.Add("Text", Karkard, "sayer2", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsayer2.Tag = "sayer2";
            this.txtsayer3.DataBindings.Clear();
            this.txtsayer3.DataBindings.Add("Text", Karkard, "sayer3", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsayer3.Tag = "sayer3";
            this.txtsayer4.DataBindings.Clear();
            this.txtsayer4.DataBindings.Add("Text", Karkard, "sayer4", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsayer4.Tag = "sayer4";
            this.txtsayer5.DataBindings.Clear();
            this.txtsayer5.DataBindings.Add("Text", Karkard, "sayer5", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsayer5.Tag = "sayer5";
            this.txtsayer6.DataBindings.Clear();
            this.txtsayer6.DataBindings.Add("Text", Karkard, "sayer6", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsayer6.Tag = "sayer6";
            this.txtsayer7.DataBindings.Clear();
            this.txtsayer7.DataBindings.Add("Text", Karkard, "sayer7", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsayer7.Tag = "sayer7";
            this.txtsayer8.DataBindings.Clear();
            this.txtsayer8.DataBindings.Add("Text", Karkard, "sayer8", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsayer8.Tag = "sayer8";

            // txtsayer9 and txtsayer10 repeat the sayer pattern exactly: a formatting-enabled Text
            // binding to a property whose name matches the control suffix, with that name stored
            // in Tag.
            this.txtsayer9.DataBindings.Clear();
            this.txtsayer9.DataBindings.Add("Text", Karkard, "sayer9", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsayer9.Tag = "sayer9";
            this.txtsayer10.DataBindings.Clear();
            this.txtsayer10.DataBindings.Add("Text", Karkard, "sayer10", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsayer10.Tag = "sayer10";
            // From txtsal through txtkarkardvaheddore, formattingEnabled is false, so these
            // bindings do not use the format settings that the true-flagged bindings get. Changing
            // a single flag changes how only that box's text is converted to and from its
            // property.
            this.txtsal.DataBindings.Clear();
            this.txtsal.DataBindings.Add("Text", Karkard, "sal", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsal.Tag = "sal";
            this.txtmah.DataBindings.Clear();
            this.txtmah.DataBindings.Add("Text", Karkard, "mah", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtmah.Tag = "mah";
            this.txtdore.DataBindings.Clear();
            this.txtdore.DataBindings.Add("Text", Karkard, "dore", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtdore.Tag = "dore";
            // The control and property names differ here: txttarikhshoro binds to aztarikh and
            // txttarikhpayan binds to tatarikh. Code that looks for these values on Karkard must
            // use the property names.
            this.txttarikhshoro.DataBindings.Clear();
            this.txttarikhshoro.DataBindings.Add("Text", Karkard, "aztarikh", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txttarikhshoro.Tag = "aztarikh";
            this.txttarikhpayan.DataBindings.Clear();
            this.txttarikhpayan.DataBindings.Add("Text", Karkard, "tatarikh", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txttarikhpayan.Tag = "tatarikh";
            this.txtmodatkarkard.DataBindings.Clear();
            this.txtmodatkarkard.DataBindings.Add("Text", Karkard, "modatkarkard", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtmodatkarkard.Tag = "modatkarkard";
            this.txtsaatgheibat.DataBindings.Clear();
            // txtsaatgheibat binds to gheibat, not to a property named after the control. The Tag
            // below it holds gheibat as well.
            this.txtsaatgheibat.DataBindings.Add("Text", Karkard, "gheibat", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsaatgheibat.Tag = "gheibat";
            this.txtmorkhasiestehlaji.DataBindings.Clear();
            this.txtmorkhasiestehlaji.DataBindings.Add("Text", Karkard, "morkhasiestehlaji", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtmorkhasiestehlaji.Tag = "morkhasiestehlaji";
            this.txtmorkhasiestehghaghi.DataBindings.Clear();
            this.txtmorkhasiestehghaghi.DataBindings.Add("Text", Karkard, "morkhasiestehghaghi", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtmorkhasiestehghaghi.Tag = "morkhasiestehghaghi";
            this.txtsaatezafekar.DataBindings.Clear();
            this.txtsaatezafekar.DataBindings.Add("Text", Karkard, "saatezafekar", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsaatezafekar.Tag = "saatezafekar";
            this.txtsaatmamoriat.DataBindings.Clear();
            this.txtsaatmamoriat.DataBindings.Add("Text", Karkard, "mamoriat", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsaatmamoriat.Tag = "mamoriat";
            this.txtdarsadnobatkari.DataBindings.Clear();
            this.txtdarsadnobatkari.DataBindings.Add("Text", Karkard, "darsadnobatkari", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtdarsadnobatkari.Tag = "darsadnobatkari";
            this.txttedadnobatkari.DataBindings.Clear();
            this.txttedadnobatkari.DataBindings.Add("Text", Karkard, "tedadnobatkari", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txttedadnobatkari.Tag = "tedadnobatkari";
            this.txtsumsaatjomekari.DataBindings.Clear();
            // txtsumsaatjomekari binds to jomekari and txtsumjomekaridarshift to jomekaridarshift.
            // The rozjomekari and saatjomekari boxes that follow bind to their own separate
            // properties. This method does no arithmetic between them, so any link between a sum
            // box and its parts lives in Karkard's type or elsewhere, not in the binding.
            this.txtsumsaatjomekari.DataBindings.Add("Text", Karkard, "jomekari", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsumsaatjomekari.Tag = "jomekari";
            this.txtsumjomekaridarshift.DataBindings.Clear();
            this.txtsumjomekaridarshift.DataBindings.Add("Text", Karkard, "jomekaridarshift", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsumjomekaridarshift.Tag = "jomekaridarshift";
            this.txtrozjomekari.DataBindings.Clear();
            this.txtrozjomekari.DataBindings.Add("Text", Karkard, "rozjomekari", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtrozjomekari.Tag = "rozjomekari";
            this.txtsaatjomekari.DataBindings.Clear();
            this.txtsaatjomekari.DataBindings.Add("Text", Karkard, "saatjomekari", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsaatjomekari.Tag = "saatjomekari";

            // The darshift roz and saat boxes get their own properties, again independent of
            // txtsumjomekaridarshift as far as this binding code goes.
            this.txtrozjomekaridarshift.DataBindings.Clear();
            this.txtrozjomekaridarshift.DataBindings.Add("Text", Karkard, "rozjomekaridarshift", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtrozjomekaridarshift.Tag = "rozjomekaridarshift";
            this.txtsaatjomekaridarshift.DataBindings.Clear();
            this.txtsaatjomekaridarshift.DataBindings.Add("Text", Karkard, "saatjomekaridarshift", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsaatjomekaridarshift.Tag = "saatjomekaridarshift";
            // roztatilkari and saattatilkari are bound separately from the tatilkari total bound
            // just below. Reordering these blocks has no effect, because each binding is
            // independent of the others.
            this.txtroztatilkari.DataBindings.Clear();
            this.txtroztatilkari.DataBindings.Add("Text", Karkard, "roztatilkari", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtroztatilkari.Tag = "roztatilkari";
            this.txtsaattatilkari.DataBindings.Clear();
            this.txtsaattatilkari.DataBindings.Add("Text", Karkard, "saattatilkari", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsaattatilkari.Tag = "saattatilkari";

            // txtsumsaattatilkari binds to tatilkari, dropping the sum and saat parts of the
            // control name.
            this.txtsumsaattatilkari.DataBindings.Clear();
            this.txtsumsaattatilkari.DataBindings.Add("Text", Karkard, "tatilkari", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsumsaattatilkari.Tag = "tatilkari";
            this.txtshabkari.DataBindings.Clear();
            // txtshabkari binds to saatshabkari; here it is the property name that is the longer
            // of the two.
            this.txtshabkari.DataBindings.Add("Text", Karkard, "saatshabkari", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtshabkari.Tag = "saatshabkari";
            this.txtvahedkarkardkhodro.DataBindings.Clear();
            this.txtvahedkarkardkhodro.DataBindings.Add("Text", Karkard, "vahedkarkardkhodro", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtvahedkarkardkhodro.Tag = "vahedkarkardkhodro";
            this.txtmozdvahedkhodro.DataBindings.Clear();
            this.txtmozdvahedkhodro.DataBindings.Add("Text", Karkard, "mozdvahedkhodro", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtmozdvahedkhodro.Tag = "mozdvahedkhodro";
            this.txtkarkardvaheddore.DataBindings.Clear();
            // txtkarkardvaheddore binds to tedadkarkardvaheddore. This is the last binding in the
            // formattingEnabled-false group.
            this.txtkarkardvaheddore.DataBindings.Add("Text", Karkard, "tedadkarkardvaheddore", false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtkarkardvaheddore.Tag = "tedadkarkardvaheddore";

            // formattingEnabled is true again for this box and every box after it, through
            // txtbahrevari at the end of the method.
            this.txthaghpost.DataBindings.Clear();
            this.txthaghpost.DataBindings.Add("Text", Karkard, "haghpost", true , DataSourceUpdateMode.OnPropertyChanged);
            this.txthaghpost.Tag = "haghpost";
            this.txthaghsarparasti.DataBindings.Clear();
            this.txthaghsarparasti.DataBindings.Add("Text", Karkard, "haghsarparasti", true , DataSourceUpdateMode.OnPropertyChanged);
            this.txthaghsarparasti.Tag = "haghsarparasti";
            this.txtmandegaripost.DataBindings.Clear();
            this.txtmandegaripost.DataBindings.Add("Text", Karkard, "mandegaripost", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtmandegaripost.Tag = "mandegaripost";
            this.txtfogholademantaghe.DataBindings.Clear();
            this.txtfogholademantaghe.DataBindings.Add("Text", Karkard, "fogholademantaghe", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtfogholademantaghe.Tag = "fogholademantaghe";
            this.txtfogholadejanbazi.DataBindings.Clear();
            this.txtfogholadejanbazi.DataBindings.Add("Text", Karkard, "fogholadejanbazi", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtfogholadejanbazi.Tag = "fogholadejanbazi";
            this.txtfogholadeisargari.DataBindings.Clear();
            this.txtfogholadeisargari.DataBindings.Add("Text", Karkard, "fogholadeisargari", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtfogholadeisargari.Tag = "fogholadeisargari";
            this.txtmaskansazmani.DataBindings.Clear();
            this.txtmaskansazmani.DataBindings.Add("Text", Karkard, "maskansazmani", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtmaskansazmani.Tag = "maskansazmani";
            this.txtkhodroshakhsi.DataBindings.Clear();
            this.txtkhodroshakhsi.DataBindings.Add("Text", Karkard, "khodroshakhsi", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtkhodroshakhsi.Tag = "khodroshakhsi";
            this.txtmotalebatkhodroshakhsi.DataBindings.Clear();
            this.txtmotalebatkhodroshakhsi.DataBindings.Add("Text", Karkard, "motalebatkhodroshakhsi", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtmotalebatkhodroshakhsi.Tag = "motalebatkhodroshakhsi";
            this.txtmoafiatmaliati1.DataBindings.Clear();
            // The property names drop the trailing i of the control names: txtmoafiatmaliati1
            // binds to moafiatmaliat1 and txtmoafiatmaliati2 binds to moafiatmaliat2.
            this.txtmoafiatmaliati1.DataBindings.Add("Text", Karkard, "moafiatmaliat1", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtmoafiatmaliati1.Tag = "moafiatmaliat1";
            this.txtmoafiatmaliati2.DataBindings.Clear();
            this.txtmoafiatmaliati2.DataBindings.Add("Text", Karkard, "moafiatmaliat2", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtmoafiatmaliati2.Tag = "moafiatmaliat2";
            this.txtbimekarmand.DataBindings.Clear();
            // txtbimekarmand binds to bimesahmkarmand, which is not derived from the control name.
            this.txtbimekarmand.DataBindings.Add("Text", Karkard, "bimesahmkarmand", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtbimekarmand.Tag = "bimesahmkarmand";
            this.txtmozdrotbe.DataBindings.Clear();
            this.txtmozdrotbe.DataBindings.Add("Text", Karkard, "mozdrotbe", true , DataSourceUpdateMode.OnPropertyChanged);
            this.txtmozdrotbe.Tag = "mozdrotbe";
            this.txthaghjazb.DataBindings.Clear();
            this.txthaghjazb.DataBindings.Add("Text", Karkard, "haghjazb", true , DataSourceUpdateMode.OnPropertyChanged);
            this.txthaghjazb.Tag = "haghjazb";
            // The space before .DataBindings is legal C#. It still refers to the same
            // txtsaranevarzeshi field bound on the next line.
            this.txtsaranevarzeshi .DataBindings.Clear();
            this.txtsaranevarzeshi.DataBindings.Add("Text", Karkard, "saranevarzeshi", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtsaranevarzeshi.Tag = "saranevarzeshi";
            // Last binding in the method. A box added to the form needs its own Clear, Add and Tag
            // lines here before it will show or update any Karkard value.
            this.txtbahrevari.DataBindings.Clear();
            this.txtbahrevari.DataBindings.Add("Text", Karkard, "bahrevari", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtbahrevari.Tag = "bahrevari";
        }

    }
}
