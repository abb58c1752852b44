#pragma warning disable 1591

namespace CYVELIN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.naghd")]
	public class naghd
	{
		
		private int _id;
		
		private string _numfact;
		
		private long _idsanad;
		
		private decimal _bas;
		
		private decimal _bed;
		
		private System.Nullable<System.DateTime> _dat;
		
		private int _stut;
		
		private string _sharh;
		
		private int _sstut;
		
		private string _yad;
		
		private int _idcast;
		
		private System.Nullable<int> _idcuruser;
		
		private string _curusernam;
		
		private int _lastrec;
		
		private int _idchk;
		
		private int _idpc;
		
		private int _firstrec;
		
		private int _idkol;
		
		private System.Nullable<int> _idmoin;
		
		private System.Nullable<int> _idtafseal;
		
		private System.Nullable<int> _item;
		
		private System.Nullable<int> _radifid;
		
		private int _takh;
		
		private decimal _mand;
		
		private string _tsh;
		
		private System.Nullable<int> _idsaz;
		
		private System.Nullable<int> _idbank;
		
		private System.Nullable<int> _salbon;
		
		private System.Nullable<bool> _sarmaya;
		
		private System.Nullable<bool> _pay;
		
		private System.Nullable<System.DateTime> _nowdate;
		
		private bool _edit;
		
		private System.DateTime _date_edit;
		
		private int _iduser_edit;
		
		private int _idvisitor;
		
		private System.Nullable<int> _bank_asi;
		
		private System.Nullable<int> _mab_taid;
		
		private string _yad_bank;
		
		private System.Nullable<System.DateTime> _fdate;
		
		private System.Nullable<System.DateTime> _edate;
		
		private decimal _mand_tasvie;
		
		private string _sec_nam;
		
		private decimal _monprice;
		
		private string _sharh_user;
		
		private int _koltype;
		
		private string _shresid;
		
		private bool _aghsati;
		
		private int _efte;
		
		private decimal _mand2;
		
		private int _radifid2;
		
		private string _tsh2;
		
		private int _send_sms;
		
		private int _id_rel;
		
		private int _lvl7;
		
		private int _lvl8;
		
		private int _idtaf2;

		public naghd()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numfact", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string numfact
		{
			get
			{
				return this._numfact;
			}
			set
			{
				if ((this._numfact != value))
				{
					this._numfact = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idsanad", DbType="BigInt NOT NULL")]
		public long idsanad
		{
			get
			{
				return this._idsanad;
			}
			set
			{
				if ((this._idsanad != value))
				{
					this._idsanad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bas", DbType="Money NOT NULL")]
		public decimal bas
		{
			get
			{
				return this._bas;
			}
			set
			{
				if ((this._bas != value))
				{
					this._bas = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bed", DbType="Money NOT NULL")]
		public decimal bed
		{
			get
			{
				return this._bed;
			}
			set
			{
				if ((this._bed != value))
				{
					this._bed = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dat", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> dat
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sharh", DbType="NVarChar(255)")]
		public string sharh
		{
			get
			{
				return this._sharh;
			}
			set
			{
				if ((this._sharh != value))
				{
					this._sharh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sstut", DbType="Int NOT NULL")]
		public int sstut
		{
			get
			{
				return this._sstut;
			}
			set
			{
				if ((this._sstut != value))
				{
					this._sstut = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_yad", DbType="NText", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idcuruser", DbType="Int")]
		public System.Nullable<int> idcuruser
		{
			get
			{
				return this._idcuruser;
			}
			set
			{
				if ((this._idcuruser != value))
				{
					this._idcuruser = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_curusernam", DbType="NVarChar(200)")]
		public string curusernam
		{
			get
			{
				return this._curusernam;
			}
			set
			{
				if ((this._curusernam != value))
				{
					this._curusernam = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastrec", DbType="Int NOT NULL")]
		public int lastrec
		{
			get
			{
				return this._lastrec;
			}
			set
			{
				if ((this._lastrec != value))
				{
					this._lastrec = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idchk", DbType="Int NOT NULL")]
		public int idchk
		{
			get
			{
				return this._idchk;
			}
			set
			{
				if ((this._idchk != value))
				{
					this._idchk = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idpc", DbType="Int NOT NULL")]
		public int idpc
		{
			get
			{
				return this._idpc;
			}
			set
			{
				if ((this._idpc != value))
				{
					this._idpc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_firstrec", DbType="Int NOT NULL")]
		public int firstrec
		{
			get
			{
				return this._firstrec;
			}
			set
			{
				if ((this._firstrec != value))
				{
					this._firstrec = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idkol", DbType="Int NOT NULL")]
		public int idkol
		{
			get
			{
				return this._idkol;
			}
			set
			{
				if ((this._idkol != value))
				{
					this._idkol = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idmoin", DbType="Int")]
		public System.Nullable<int> idmoin
		{
			get
			{
				return this._idmoin;
			}
			set
			{
				if ((this._idmoin != value))
				{
					this._idmoin = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idtafseal", DbType="Int")]
		public System.Nullable<int> idtafseal
		{
			get
			{
				return this._idtafseal;
			}
			set
			{
				if ((this._idtafseal != value))
				{
					this._idtafseal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_item", DbType="Int")]
		public System.Nullable<int> item
		{
			get
			{
				return this._item;
			}
			set
			{
				if ((this._item != value))
				{
					this._item = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radifid", DbType="Int")]
		public System.Nullable<int> radifid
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_takh", DbType="Int NOT NULL")]
		public int takh
		{
			get
			{
				return this._takh;
			}
			set
			{
				if ((this._takh != value))
				{
					this._takh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mand", DbType="Money NOT NULL")]
		public decimal mand
		{
			get
			{
				return this._mand;
			}
			set
			{
				if ((this._mand != value))
				{
					this._mand = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tsh", DbType="Char(8) NOT NULL", CanBeNull=false)]
		public string tsh
		{
			get
			{
				return this._tsh;
			}
			set
			{
				if ((this._tsh != value))
				{
					this._tsh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idsaz", DbType="Int")]
		public System.Nullable<int> idsaz
		{
			get
			{
				return this._idsaz;
			}
			set
			{
				if ((this._idsaz != value))
				{
					this._idsaz = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idbank", DbType="Int")]
		public System.Nullable<int> idbank
		{
			get
			{
				return this._idbank;
			}
			set
			{
				if ((this._idbank != value))
				{
					this._idbank = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_salbon", DbType="Int")]
		public System.Nullable<int> salbon
		{
			get
			{
				return this._salbon;
			}
			set
			{
				if ((this._salbon != value))
				{
					this._salbon = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sarmaya", DbType="Bit")]
		public System.Nullable<bool> sarmaya
		{
			get
			{
				return this._sarmaya;
			}
			set
			{
				if ((this._sarmaya != value))
				{
					this._sarmaya = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pay", DbType="Bit")]
		public System.Nullable<bool> pay
		{
			get
			{
				return this._pay;
			}
			set
			{
				if ((this._pay != value))
				{
					this._pay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nowdate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> nowdate
		{
			get
			{
				return this._nowdate;
			}
			set
			{
				if ((this._nowdate != value))
				{
					this._nowdate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_edit", DbType="Bit NOT NULL")]
		public bool edit
		{
			get
			{
				return this._edit;
			}
			set
			{
				if ((this._edit != value))
				{
					this._edit = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date_edit", DbType="SmallDateTime NOT NULL")]
		public System.DateTime date_edit
		{
			get
			{
				return this._date_edit;
			}
			set
			{
				if ((this._date_edit != value))
				{
					this._date_edit = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_iduser_edit", DbType="Int NOT NULL")]
		public int iduser_edit
		{
			get
			{
				return this._iduser_edit;
			}
			set
			{
				if ((this._iduser_edit != value))
				{
					this._iduser_edit = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idvisitor", DbType="Int NOT NULL")]
		public int idvisitor
		{
			get
			{
				return this._idvisitor;
			}
			set
			{
				if ((this._idvisitor != value))
				{
					this._idvisitor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bank_asi", DbType="Int")]
		public System.Nullable<int> bank_asi
		{
			get
			{
				return this._bank_asi;
			}
			set
			{
				if ((this._bank_asi != value))
				{
					this._bank_asi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mab_taid", DbType="Int")]
		public System.Nullable<int> mab_taid
		{
			get
			{
				return this._mab_taid;
			}
			set
			{
				if ((this._mab_taid != value))
				{
					this._mab_taid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_yad_bank", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string yad_bank
		{
			get
			{
				return this._yad_bank;
			}
			set
			{
				if ((this._yad_bank != value))
				{
					this._yad_bank = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fdate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> fdate
		{
			get
			{
				return this._fdate;
			}
			set
			{
				if ((this._fdate != value))
				{
					this._fdate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_edate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> edate
		{
			get
			{
				return this._edate;
			}
			set
			{
				if ((this._edate != value))
				{
					this._edate = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sec_nam", DbType="NVarChar(200)")]
		public string sec_nam
		{
			get
			{
				return this._sec_nam;
			}
			set
			{
				if ((this._sec_nam != value))
				{
					this._sec_nam = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_monprice", DbType="Money NOT NULL")]
		public decimal monprice
		{
			get
			{
				return this._monprice;
			}
			set
			{
				if ((this._monprice != value))
				{
					this._monprice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sharh_user", DbType="NVarChar(255)")]
		public string sharh_user
		{
			get
			{
				return this._sharh_user;
			}
			set
			{
				if ((this._sharh_user != value))
				{
					this._sharh_user = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_koltype", DbType="Int NOT NULL")]
		public int koltype
		{
			get
			{
				return this._koltype;
			}
			set
			{
				if ((this._koltype != value))
				{
					this._koltype = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shresid", DbType="NVarChar(20)")]
		public string shresid
		{
			get
			{
				return this._shresid;
			}
			set
			{
				if ((this._shresid != value))
				{
					this._shresid = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mand2", DbType="Money NOT NULL")]
		public decimal mand2
		{
			get
			{
				return this._mand2;
			}
			set
			{
				if ((this._mand2 != value))
				{
					this._mand2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radifid2", DbType="Int NOT NULL")]
		public int radifid2
		{
			get
			{
				return this._radifid2;
			}
			set
			{
				if ((this._radifid2 != value))
				{
					this._radifid2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tsh2", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
		public string tsh2
		{
			get
			{
				return this._tsh2;
			}
			set
			{
				if ((this._tsh2 != value))
				{
					this._tsh2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_send_sms", DbType="Int NOT NULL")]
		public int send_sms
		{
			get
			{
				return this._send_sms;
			}
			set
			{
				if ((this._send_sms != value))
				{
					this._send_sms = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_rel", DbType="Int NOT NULL")]
		public int id_rel
		{
			get
			{
				return this._id_rel;
			}
			set
			{
				if ((this._id_rel != value))
				{
					this._id_rel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lvl7", DbType="Int NOT NULL")]
		public int lvl7
		{
			get
			{
				return this._lvl7;
			}
			set
			{
				if ((this._lvl7 != value))
				{
					this._lvl7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lvl8", DbType="Int NOT NULL")]
		public int lvl8
		{
			get
			{
				return this._lvl8;
			}
			set
			{
				if ((this._lvl8 != value))
				{
					this._lvl8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idtaf2", DbType="Int NOT NULL")]
		public int idtaf2
		{
			get
			{
				return this._idtaf2;
			}
			set
			{
				if ((this._idtaf2 != value))
				{
					this._idtaf2 = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ThemeNames")]
	public class ThemeName
	{
		
		private int _id;
		
		private string _ThemeName1;

		public ThemeName()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="Int NOT NULL")]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ThemeName", Storage="_ThemeName1", DbType="NVarChar(300)")]
		public string ThemeName1
		{
			get
			{
				return this._ThemeName1;
			}
			set
			{
				if ((this._ThemeName1 != value))
				{
					this._ThemeName1 = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ThemeComponentProperties")]
	public class ThemeComponentProperty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idComponent;
		
		private string _fname;
		
		private string _ComponentPropertyName;
		
		private string _PropertyType;
		
		private string _PropertyValue;
		
		private string _unam_PropertyName;
		
		private int _ThemeID;

		public ThemeComponentProperty()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idComponent", DbType="Int NOT NULL")]
		public int idComponent
		{
			get
			{
				return this._idComponent;
			}
			set
			{
				if ((this._idComponent != value))
				{
					this.SendPropertyChanging();
					this._idComponent = value;
					this.SendPropertyChanged("idComponent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fname", DbType="NVarChar(MAX)")]
		public string fname
		{
			get
			{
				return this._fname;
			}
			set
			{
				if ((this._fname != value))
				{
					this.SendPropertyChanging();
					this._fname = value;
					this.SendPropertyChanged("fname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComponentPropertyName", DbType="NVarChar(300)")]
		public string ComponentPropertyName
		{
			get
			{
				return this._ComponentPropertyName;
			}
			set
			{
				if ((this._ComponentPropertyName != value))
				{
					this.SendPropertyChanging();
					this._ComponentPropertyName = value;
					this.SendPropertyChanged("ComponentPropertyName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyType", DbType="NVarChar(500)")]
		public string PropertyType
		{
			get
			{
				return this._PropertyType;
			}
			set
			{
				if ((this._PropertyType != value))
				{
					this.SendPropertyChanging();
					this._PropertyType = value;
					this.SendPropertyChanged("PropertyType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyValue", DbType="NVarChar(500)")]
		public string PropertyValue
		{
			get
			{
				return this._PropertyValue;
			}
			set
			{
				if ((this._PropertyValue != value))
				{
					this.SendPropertyChanging();
					this._PropertyValue = value;
					this.SendPropertyChanged("PropertyValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unam_PropertyName", AutoSync=AutoSync.Always, DbType="NVarChar(300)", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public string unam_PropertyName
		{
			get
			{
				return this._unam_PropertyName;
			}
			set
			{
				if ((this._unam_PropertyName != value))
				{
					this.SendPropertyChanging();
					this._unam_PropertyName = value;
					this.SendPropertyChanged("unam_PropertyName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThemeID", DbType="Int NOT NULL")]
		public int ThemeID
		{
			get
			{
				return this._ThemeID;
			}
			set
			{
				if ((this._ThemeID != value))
				{
					this.SendPropertyChanging();
					this._ThemeID = value;
					this.SendPropertyChanged("ThemeID");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ThemeComponents")]
	public class ThemeComponent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _ComponentName;
		
		private string _fname;

		public ThemeComponent()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComponentName", DbType="NVarChar(300)")]
		public string ComponentName
		{
			get
			{
				return this._ComponentName;
			}
			set
			{
				if ((this._ComponentName != value))
				{
					this.SendPropertyChanging();
					this._ComponentName = value;
					this.SendPropertyChanged("ComponentName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fname", DbType="NVarChar(MAX)")]
		public string fname
		{
			get
			{
				return this._fname;
			}
			set
			{
				if ((this._fname != value))
				{
					this.SendPropertyChanging();
					this._fname = value;
					this.SendPropertyChanged("fname");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
