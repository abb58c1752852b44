/*
 * Describes to LINQ to SQL how rows of dbo.prc map to objects. Each Column attribute names its
 * backing field through Storage, so the data context fills the private fields directly when it
 * reads rows and bypasses the setters. The class raises no change events, so the context finds
 * edited columns by comparing against the values it loaded.
 */
namespace CYVELIN
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System;

	/// <summary>
	/// Maps to dbo.prc, the goods of each warehouse (one row per goods and warehouse: mainid is
	/// the goods, idanbar the warehouse, numb and box the stock, pric the cost price), for
	/// DatabaseDataContext.prcs. Only the columns the program reads from prc by these names are
	/// mapped; a query through this class leaves the others alone.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.prc")]
	public class prc
	{
		private int _id;

		/// <summary>
		/// nam, unit and barcod are nullable NVarChar columns, so a row with no value comes back as
		/// null, not an empty string; the setters do not check the declared lengths.
		/// </summary>
		private string _nam;

		private string _unit;

		/// <summary>
		/// numb, pric, lastpric, avg_pric and euprice are Money NOT NULL columns held as decimal,
		/// so a new prc starts at 0 in each and is written with 0 unless set.
		/// </summary>
		private decimal _numb;

		private int _box;

		private decimal _pric;

		private int _stut;

		private int _mainid;

		private int _idanbar;

		private string _barcod;

		/// <summary>
		/// Nullable because the Int column allows NULL; a row may have no group, and reading
		/// groupid.Value then throws.
		/// </summary>
		private System.Nullable<int> _groupid;

		private decimal _lastpric;

		private decimal _avg_pric;

		private decimal _euprice;

		/// <summary>
		/// LINQ to SQL builds each prc it reads through this parameterless constructor, then fills
		/// the fields.
		/// </summary>
		public prc()
		{
		}

		/// <summary>
		/// The database assigns id (IDENTITY, IsDbGenerated), so a value set before insert is not
		/// sent. AutoSync.OnInsert copies the generated key back into _id after SubmitChanges, and
		/// as the only primary key it is what updates and deletes match rows by.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nam", DbType="NVarChar(250)")]
		public string nam
		{
			get
			{
				return this._nam;
			}
			set
			{
				if ((this._nam != value))
				{
					this._nam = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unit", DbType="NVarChar(50)")]
		public string unit
		{
			get
			{
				return this._unit;
			}
			set
			{
				if ((this._unit != value))
				{
					this._unit = value;
				}
			}
		}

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_barcod", DbType="NVarChar(50)")]
		public string barcod
		{
			get
			{
				return this._barcod;
			}
			set
			{
				if ((this._barcod != value))
				{
					this._barcod = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_groupid", DbType="Int")]
		public System.Nullable<int> groupid
		{
			get
			{
				return this._groupid;
			}
			set
			{
				// Compares as Nullable<int>, so null against null counts as equal and is skipped,
				// while null against a number counts as different.
				if ((this._groupid != value))
				{
					this._groupid = value;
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

	}
}
