/*
 * Maps one row of the dbo.mainfprc table to a plain object for LINQ to SQL. The class attribute
 * names the table, and each public property carries a column attribute whose Storage points at the
 * matching private field. Queries through a DataContext fill those fields directly, and
 * SubmitChanges reads them to build INSERT and UPDATE statements. Setters store a value only when
 * it differs from the current one and raise no events. Edits are therefore detected by the context
 * comparing current values with the ones it loaded, not by notifications from this class.
 */
namespace CYVELIN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The schema-qualified name is used as written in the SQL that LINQ to SQL builds, so renaming
	/// the class does not change which table it reads or writes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.mainfprc")]
	public class mainfprc
	{
		/// <summary>
		/// Stays 0 on a new object until the database assigns an identity value during insert.
		/// </summary>
		private int _id;

		private int _cod;

		private decimal _numb;

		private int _idcast;

		private decimal _price;

		private int _box;

		private decimal _pric;

		private string _numfacto;

		/// <summary>
		/// Starts as DateTime.MinValue, which lies outside the smalldatetime range of its column,
		/// so dat must be given an in-range value before an insert can succeed.
		/// </summary>
		private System.DateTime _dat;

		private int _stut;

		private int _idtot;

		private int _mainid;

		private int _idanbar;

		private bool _CNS;

		private int _IDBUY;

		private decimal _QMAND;

		private bool _CPS;

		private int _COMBUY;

		private System.Nullable<decimal> _ptk;

		private System.Nullable<decimal> _wi;

		private System.Nullable<int> _tp;

		private decimal _qmandidbay;

		private bool _transanbar;

		private string _dayt;

		private string _mont;

		private string _yeart;

		private System.Nullable<decimal> _bayt;

		private System.Nullable<decimal> _sealt;

		private System.Nullable<decimal> _sodt;

		private bool _ag;

		private string _yad;

		private System.Nullable<long> _radifid;

		private decimal _per_ma;

		private decimal _per_av;

		private string _vi_numb;

		private decimal _lastpric;

		private System.Nullable<decimal> _add1;

		private System.Nullable<decimal> _add2;

		private System.Nullable<decimal> _add3;

		private System.Nullable<decimal> _add4;

		private System.Nullable<decimal> _takh1;

		private System.Nullable<decimal> _takh2;

		private System.Nullable<decimal> _takh3;

		private System.Nullable<decimal> _takh4;

		private bool _tasvie;

		private decimal _mand_tasvie;

		private decimal _per_visitor;

		private decimal _avg_pric;

		private decimal _euprice;

		private int _anbarg;

		private string _exp_dat;

		private int _use_bay;

		private decimal _use_bay_numb;

		private bool _aghsati;

		private int _efte;

		private decimal _numb_out;

		private int _pfactor;

		private decimal _per_tolid;

		private System.Nullable<decimal> _pric_last;

		private int _day_baz;

		private int _ctrl_tolid;

		/// <summary>
		/// Leaves every field at its language default: 0 for numbers, false for flags, and null for
		/// strings and nullable columns. Because NOT NULL columns use value types, inserting an
		/// untouched object sends zeros and false rather than NULLs; dat is the exception, since
		/// its default is out of range.
		/// </summary>
		public mainfprc()
		{
		}

		/// <summary>
		/// IsDbGenerated keeps this column out of INSERT statements because IDENTITY supplies it.
		/// AutoSync.Always makes LINQ to SQL read the column back after each insert and update, so
		/// id holds the new identity once SubmitChanges returns. Any value set by hand before the
		/// insert is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			// The column attribute names _id as Storage, so LINQ to SQL writes the field directly
			// when loading rows. Logic added to this setter, or to any other setter here, would
			// not run for queried objects.
			set
			{
				// Skips the write when the value is unchanged; every setter in the class uses this
				// same compare-then-assign pattern without any notification.
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL maps to a 32-bit int, limiting values to the range of int, plus or minus
		/// about 2.1 billion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cod", DbType="Int NOT NULL")]
		public int cod
		{
			get
			{
				return this._cod;
			}
			set
			{
				if ((this._cod != value))
				{
					this._cod = value;
				}
			}
		}
		
		/// <summary>
		/// The money type keeps four decimal places, so digits after the fourth, as in 2.123456,
		/// are not kept when saved. The in-memory value keeps its full precision until the object
		/// is reloaded, because only id is synced back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numb", DbType="Money NOT NULL")]
		public decimal numb
		{
			get
			{
				return this._numb;
			}
			set
			{
				if ((this._numb != value))
				{
					this._numb = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idcast", DbType="Int NOT NULL")]
		public int idcast
		{
			get
			{
				return this._idcast;
			}
			set
			{
				if ((this._idcast != value))
				{
					this._idcast = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price", DbType="Money NOT NULL")]
		public decimal price
		{
			get
			{
				return this._price;
			}
			set
			{
				if ((this._price != value))
				{
					this._price = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_box", DbType="Int NOT NULL")]
		public int box
		{
			get
			{
				return this._box;
			}
			set
			{
				if ((this._box != value))
				{
					this._box = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pric", DbType="Money NOT NULL")]
		public decimal pric
		{
			get
			{
				return this._pric;
			}
			set
			{
				if ((this._pric != value))
				{
					this._pric = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(15) without NOT NULL means a null string is stored as SQL NULL. Text longer
		/// than 15 characters does not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numfacto", DbType="NVarChar(15)")]
		public string numfacto
		{
			get
			{
				return this._numfacto;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance is skipped. Null and any non-null string always count as different.
				if ((this._numfacto != value))
				{
					this._numfacto = value;
				}
			}
		}
		
		/// <summary>
		/// smalldatetime keeps time only to the minute. Seconds are rounded to the nearest minute
		/// on save, so a time of 10:15:40 reads back as 10:16.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dat", DbType="SmallDateTime NOT NULL")]
		public System.DateTime dat
		{
			get
			{
				return this._dat;
			}
			set
			{
				if ((this._dat != value))
				{
					this._dat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stut", DbType="Int NOT NULL")]
		public int stut
		{
			get
			{
				return this._stut;
			}
			set
			{
				if ((this._stut != value))
				{
					this._stut = value;
				}
			}
		}
		
		/// <summary>
		/// No association attribute links this or any other Int column to another table. Related
		/// rows can be reached only through explicit joins written in queries.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idtot", DbType="Int NOT NULL")]
		public int idtot
		{
			get
			{
				return this._idtot;
			}
			set
			{
				if ((this._idtot != value))
				{
					this._idtot = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mainid", DbType="Int NOT NULL")]
		public int mainid
		{
			get
			{
				return this._mainid;
			}
			set
			{
				if ((this._mainid != value))
				{
					this._mainid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idanbar", DbType="Int NOT NULL")]
		public int idanbar
		{
			get
			{
				return this._idanbar;
			}
			set
			{
				if ((this._idanbar != value))
				{
					this._idanbar = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to bool. A flag never set is written as false, since the column cannot
		/// hold NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CNS", DbType="Bit NOT NULL")]
		public bool CNS
		{
			get
			{
				return this._CNS;
			}
			set
			{
				if ((this._CNS != value))
				{
					this._CNS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDBUY", DbType="Int NOT NULL")]
		public int IDBUY
		{
			get
			{
				return this._IDBUY;
			}
			set
			{
				if ((this._IDBUY != value))
				{
					this._IDBUY = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QMAND", DbType="Money NOT NULL")]
		public decimal QMAND
		{
			get
			{
				return this._QMAND;
			}
			set
			{
				if ((this._QMAND != value))
				{
					this._QMAND = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CPS", DbType="Bit NOT NULL")]
		public bool CPS
		{
			get
			{
				return this._CPS;
			}
			set
			{
				if ((this._CPS != value))
				{
					this._CPS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COMBUY", DbType="Int NOT NULL")]
		public int COMBUY
		{
			get
			{
				return this._COMBUY;
			}
			set
			{
				if ((this._COMBUY != value))
				{
					this._COMBUY = value;
				}
			}
		}
		
		/// <summary>
		/// Money without NOT NULL maps to decimal?, so null reads and writes as SQL NULL, which
		/// stays distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ptk", DbType="Money")]
		public System.Nullable<decimal> ptk
		{
			get
			{
				return this._ptk;
			}
			set
			{
				// != on two nullables is lifted: null against null counts as equal and skips the
				// write, while null against 0 counts as a change and is stored.
				if ((this._ptk != value))
				{
					this._ptk = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wi", DbType="Money")]
		public System.Nullable<decimal> wi
		{
			get
			{
				return this._wi;
			}
			set
			{
				if ((this._wi != value))
				{
					this._wi = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column. Null and 0 are separate states here, unlike the NOT NULL int
		/// columns, where a value never set becomes 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tp", DbType="Int")]
		public System.Nullable<int> tp
		{
			get
			{
				return this._tp;
			}
			set
			{
				if ((this._tp != value))
				{
					this._tp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qmandidbay", DbType="Money NOT NULL")]
		public decimal qmandidbay
		{
			get
			{
				return this._qmandidbay;
			}
			set
			{
				if ((this._qmandidbay != value))
				{
					this._qmandidbay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_transanbar", DbType="Bit NOT NULL")]
		public bool transanbar
		{
			get
			{
				return this._transanbar;
			}
			set
			{
				if ((this._transanbar != value))
				{
					this._transanbar = value;
				}
			}
		}
		
		/// <summary>
		/// Char(2) is fixed length, so the server pads a shorter value with trailing spaces.
		/// Storing "5" reads back as "5 ", which a C# equality test against "5" treats as
		/// different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dayt", DbType="Char(2)")]
		public string dayt
		{
			get
			{
				return this._dayt;
			}
			set
			{
				if ((this._dayt != value))
				{
					this._dayt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mont", DbType="Char(2)")]
		public string mont
		{
			get
			{
				return this._mont;
			}
			set
			{
				if ((this._mont != value))
				{
					this._mont = value;
				}
			}
		}
		
		/// <summary>
		/// Char(4) follows the same padding rule as dayt and mont. Values longer than four
		/// characters do not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_yeart", DbType="Char(4)")]
		public string yeart
		{
			get
			{
				return this._yeart;
			}
			set
			{
				if ((this._yeart != value))
				{
					this._yeart = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bayt", DbType="Money")]
		public System.Nullable<decimal> bayt
		{
			get
			{
				return this._bayt;
			}
			set
			{
				if ((this._bayt != value))
				{
					this._bayt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sealt", DbType="Money")]
		public System.Nullable<decimal> sealt
		{
			get
			{
				return this._sealt;
			}
			set
			{
				if ((this._sealt != value))
				{
					this._sealt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sodt", DbType="Money")]
		public System.Nullable<decimal> sodt
		{
			get
			{
				return this._sodt;
			}
			set
			{
				if ((this._sodt != value))
				{
					this._sodt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ag", DbType="Bit NOT NULL")]
		public bool ag
		{
			get
			{
				return this._ag;
			}
			set
			{
				if ((this._ag != value))
				{
					this._ag = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(250) allows null and text of up to 250 characters. Nothing in this class checks
		/// the length before a save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_yad", DbType="NVarChar(250)")]
		public string yad
		{
			get
			{
				return this._yad;
			}
			set
			{
				if ((this._yad != value))
				{
					this._yad = value;
				}
			}
		}
		
		/// <summary>
		/// BigInt without NOT NULL maps to long?, giving a 64-bit range that the Int columns in
		/// this class do not have.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radifid", DbType="BigInt")]
		public System.Nullable<long> radifid
		{
			get
			{
				return this._radifid;
			}
			set
			{
				if ((this._radifid != value))
				{
					this._radifid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_per_ma", DbType="Money NOT NULL")]
		public decimal per_ma
		{
			get
			{
				return this._per_ma;
			}
			set
			{
				if ((this._per_ma != value))
				{
					this._per_ma = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_per_av", DbType="Money NOT NULL")]
		public decimal per_av
		{
			get
			{
				return this._per_av;
			}
			set
			{
				if ((this._per_av != value))
				{
					this._per_av = value;
				}
			}
		}
		
		/// <summary>
		/// Held as text rather than a number, so characters such as leading zeros survive as
		/// entered. The limit is 11 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vi_numb", DbType="NVarChar(11)")]
		public string vi_numb
		{
			get
			{
				return this._vi_numb;
			}
			set
			{
				if ((this._vi_numb != value))
				{
					this._vi_numb = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastpric", DbType="Money NOT NULL")]
		public decimal lastpric
		{
			get
			{
				return this._lastpric;
			}
			set
			{
				if ((this._lastpric != value))
				{
					this._lastpric = value;
				}
			}
		}
		
		/// <summary>
		/// add1 through add4 and takh1 through takh4 share one shape: independent nullable money
		/// columns. Nothing in this class sums, orders or validates them against each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_add1", DbType="Money")]
		public System.Nullable<decimal> add1
		{
			get
			{
				return this._add1;
			}
			set
			{
				if ((this._add1 != value))
				{
					this._add1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_add2", DbType="Money")]
		public System.Nullable<decimal> add2
		{
			get
			{
				return this._add2;
			}
			set
			{
				if ((this._add2 != value))
				{
					this._add2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_add3", DbType="Money")]
		public System.Nullable<decimal> add3
		{
			get
			{
				return this._add3;
			}
			set
			{
				if ((this._add3 != value))
				{
					this._add3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_add4", DbType="Money")]
		public System.Nullable<decimal> add4
		{
			get
			{
				return this._add4;
			}
			set
			{
				if ((this._add4 != value))
				{
					this._add4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_takh1", DbType="Money")]
		public System.Nullable<decimal> takh1
		{
			get
			{
				return this._takh1;
			}
			set
			{
				if ((this._takh1 != value))
				{
					this._takh1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_takh2", DbType="Money")]
		public System.Nullable<decimal> takh2
		{
			get
			{
				return this._takh2;
			}
			set
			{
				if ((this._takh2 != value))
				{
					this._takh2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_takh3", DbType="Money")]
		public System.Nullable<decimal> takh3
		{
			get
			{
				return this._takh3;
			}
			set
			{
				if ((this._takh3 != value))
				{
					this._takh3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_takh4", DbType="Money")]
		public System.Nullable<decimal> takh4
		{
			get
			{
				return this._takh4;
			}
			set
			{
				if ((this._takh4 != value))
				{
					this._takh4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tasvie", DbType="Bit NOT NULL")]
		public bool tasvie
		{
			get
			{
				return this._tasvie;
			}
			set
			{
				if ((this._tasvie != value))
				{
					this._tasvie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mand_tasvie", DbType="Money NOT NULL")]
		public decimal mand_tasvie
		{
			get
			{
				return this._mand_tasvie;
			}
			set
			{
				if ((this._mand_tasvie != value))
				{
					this._mand_tasvie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_per_visitor", DbType="Money NOT NULL")]
		public decimal per_visitor
		{
			get
			{
				return this._per_visitor;
			}
			set
			{
				if ((this._per_visitor != value))
				{
					this._per_visitor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_avg_pric", DbType="Money NOT NULL")]
		public decimal avg_pric
		{
			get
			{
				return this._avg_pric;
			}
			set
			{
				if ((this._avg_pric != value))
				{
					this._avg_pric = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_euprice", DbType="Money NOT NULL")]
		public decimal euprice
		{
			get
			{
				return this._euprice;
			}
			set
			{
				if ((this._euprice != value))
				{
					this._euprice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_anbarg", DbType="Int NOT NULL")]
		public int anbarg
		{
			get
			{
				return this._anbarg;
			}
			set
			{
				if ((this._anbarg != value))
				{
					this._anbarg = value;
				}
			}
		}
		
		/// <summary>
		/// Held as NVarChar(10) text rather than a date type, so the database does no date
		/// validation on it. Sorting follows text rules, under which "9" comes after "10".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_exp_dat", DbType="NVarChar(10)")]
		public string exp_dat
		{
			get
			{
				return this._exp_dat;
			}
			set
			{
				if ((this._exp_dat != value))
				{
					this._exp_dat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_use_bay", DbType="Int NOT NULL")]
		public int use_bay
		{
			get
			{
				return this._use_bay;
			}
			set
			{
				if ((this._use_bay != value))
				{
					this._use_bay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_use_bay_numb", DbType="Money NOT NULL")]
		public decimal use_bay_numb
		{
			get
			{
				return this._use_bay_numb;
			}
			set
			{
				if ((this._use_bay_numb != value))
				{
					this._use_bay_numb = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aghsati", DbType="Bit NOT NULL")]
		public bool aghsati
		{
			get
			{
				return this._aghsati;
			}
			set
			{
				if ((this._aghsati != value))
				{
					this._aghsati = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_efte", DbType="Int NOT NULL")]
		public int efte
		{
			get
			{
				return this._efte;
			}
			set
			{
				if ((this._efte != value))
				{
					this._efte = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,3) keeps three digits after the point and up to fifteen before it. Digits
		/// beyond the third decimal are not kept, and a value of 10^15 or more cannot be stored and
		/// makes SubmitChanges fail.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numb_out", DbType="Decimal(18,3) NOT NULL")]
		public decimal numb_out
		{
			get
			{
				return this._numb_out;
			}
			set
			{
				if ((this._numb_out != value))
				{
					this._numb_out = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pfactor", DbType="Int NOT NULL")]
		public int pfactor
		{
			get
			{
				return this._pfactor;
			}
			set
			{
				if ((this._pfactor != value))
				{
					this._pfactor = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(6,3) allows six digits with three after the point, so the largest storable value
		/// is 999.999. A value of 1000 or more overflows the column and makes the save fail.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_per_tolid", DbType="Decimal(6,3) NOT NULL")]
		public decimal per_tolid
		{
			get
			{
				return this._per_tolid;
			}
			set
			{
				if ((this._per_tolid != value))
				{
					this._per_tolid = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike lastpric, which is NOT NULL and so saves 0 when never set, this column can hold
		/// no value at all.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pric_last", DbType="Money")]
		public System.Nullable<decimal> pric_last
		{
			get
			{
				return this._pric_last;
			}
			set
			{
				if ((this._pric_last != value))
				{
					this._pric_last = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_day_baz", DbType="Int NOT NULL")]
		public int day_baz
		{
			get
			{
				return this._day_baz;
			}
			set
			{
				if ((this._day_baz != value))
				{
					this._day_baz = value;
				}
			}
		}
		
		/// <summary>
		/// Like the other non-nullable int columns, this is written as 0 when it is never set,
		/// because the constructor assigns nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctrl_tolid", DbType="Int NOT NULL")]
		public int ctrl_tolid
		{
			get
			{
				return this._ctrl_tolid;
			}
			set
			{
				if ((this._ctrl_tolid != value))
				{
					this._ctrl_tolid = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
