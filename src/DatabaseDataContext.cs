/*
 * Maps the useracount database for LINQ to SQL. Every constructor hands a connection and a mapping
 * source to DataContext and then calls the OnCreated hook. The table properties expose the mapped
 * entity sets through GetTable.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace CYVELIN
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="useracount")]
	public partial class DatabaseDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// This is static, so every instance built without an explicit mapping source shares one
		/// attribute-based mapping. That mapping reads table and column metadata from attributes on
		/// the entity classes.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// This is a partial hook that each constructor calls last. If no other part of the class
		/// implements it, the calls to it do nothing.
		/// </summary>
		partial void OnCreated();

    	  /// <summary>
    	  /// The parameterless constructor uses a fixed local connection string with integrated
    	  /// Windows security.
    	  /// </summary>
    	  public DatabaseDataContext() : 
				base("Data Source=.\\server_cyvelin;Initial Catalog=useracount;Integrated Security=True", mappingSource)
		{
			OnCreated();
		}
		
		public DatabaseDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DatabaseDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// This overload and the one below it use the caller's mapping source instead of the shared
		/// static one.
		/// </summary>
		public DatabaseDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DatabaseDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// GetTable returns the typed table, and queries against it run only when they are
		/// enumerated. The other table properties work the same way.
		/// </summary>
		public System.Data.Linq.Table<mainfprc> mainfprcs
		{
			get
			{
				return this.GetTable<mainfprc>();
			}
		}
		
		public System.Data.Linq.Table<naghd> naghds
		{
			get
			{
				return this.GetTable<naghd>();
			}
		}
		
		public System.Data.Linq.Table<prc> prcs
		{
			get
			{
				return this.GetTable<prc>();
			}
		}
		
		public System.Data.Linq.Table<ThemeName> ThemeNames
		{
			get
			{
				return this.GetTable<ThemeName>();
			}
		}
		
		public System.Data.Linq.Table<ThemeComponentProperty> ThemeComponentProperties
		{
			get
			{
				return this.GetTable<ThemeComponentProperty>();
			}
		}
		
		public System.Data.Linq.Table<ThemeComponent> ThemeComponents
		{
			get
			{
				return this.GetTable<ThemeComponent>();
			}
		}
	}
}
