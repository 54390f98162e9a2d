/*
 * Exposes the branch database tables as typed LINQ to SQL tables whose columns come from
 * attributes on the entity classes. Every constructor hands a connection string or an existing
 * connection, plus a mapping source, to DataContext and then runs the OnCreated hook. Each table
 * property calls GetTable, so queries run only when enumerated, and changes are written when
 * SubmitChanges is called.
 */
#pragma warning disable 1591

namespace GalviZa
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="NewDataSQL")]
	public partial class BranchDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context instance shares one mapping source and the model built from the
		/// entity attributes is reused rather than rebuilt for each context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial method: if no other part of the class implements it, the calls to it are removed at
    /// compile time.
    /// </summary>
    partial void OnCreated();
    #endregion
		
    /// <summary>
    /// Reads the connection string from the shared connection settings each time a context is
    /// created.
    /// </summary>
    public BranchDataContext() : 
				base(MelvinixDataLib.ConnectionSettings.Default.NewDataSQLConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public BranchDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BranchDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The mapping source parameter hides the static field, so this context maps with whatever
		/// source the caller supplies.
		/// </summary>
		public BranchDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BranchDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		/// <summary>
		/// GetTable gives one table object per entity type for this context, and queries built from
		/// it stay deferred until enumerated.
		/// </summary>
		public System.Data.Linq.Table<InvoiceHeaderB> InvoiceHeaderBs
		{
			get
			{
				return this.GetTable<InvoiceHeaderB>();
			}
		}
		
		public System.Data.Linq.Table<InvoiceLineB> InvoiceLineBs
		{
			get
			{
				return this.GetTable<InvoiceLineB>();
			}
		}
		
		public System.Data.Linq.Table<CreditNoteHeaderB> CreditNoteHeaderBs
		{
			get
			{
				return this.GetTable<CreditNoteHeaderB>();
			}
		}
		
		public System.Data.Linq.Table<CreditNoteLineB> CreditNoteLineBs
		{
			get
			{
				return this.GetTable<CreditNoteLineB>();
			}
		}
		
		public System.Data.Linq.Table<GRVHeaderB> GRVHeaderBs
		{
			get
			{
				return this.GetTable<GRVHeaderB>();
			}
		}
		
		public System.Data.Linq.Table<GRVLineB> GRVLineBs
		{
			get
			{
				return this.GetTable<GRVLineB>();
			}
		}
		
		public System.Data.Linq.Table<CCVHeaderB> CCVHeaderBs
		{
			get
			{
				return this.GetTable<CCVHeaderB>();
			}
		}
		
		public System.Data.Linq.Table<CCVLineB> CCVLineBs
		{
			get
			{
				return this.GetTable<CCVLineB>();
			}
		}
		
		public System.Data.Linq.Table<TransfersIBTHeaderB> TransfersIBTHeaderBs
		{
			get
			{
				return this.GetTable<TransfersIBTHeaderB>();
			}
		}
		
		public System.Data.Linq.Table<TransfersIBTLineB> TransfersIBTLineBs
		{
			get
			{
				return this.GetTable<TransfersIBTLineB>();
			}
		}
		
		public System.Data.Linq.Table<SupplierB> SupplierBs
		{
			get
			{
				return this.GetTable<SupplierB>();
			}
		}
	}
}
#pragma warning restore 1591
