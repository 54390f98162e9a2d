namespace GalviZa
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Maps this context to the database named NewDataSQL; table types are bound by their own
    /// mapping attributes, read through the shared attribute mapping source.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="NewDataSQL")]
    public class BranchDataContext : System.Data.Linq.DataContext
    {
        
        /// <summary>
        /// One static mapping source is shared by every instance, so attribute metadata is built
        /// once rather than per context.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
        
        /// <summary>
        /// Uses the connection string from the application's settings, so the target database
        /// changes with configuration rather than code.
        /// </summary>
        public BranchDataContext() : 
                base(global::melvinix.Properties.Settings.Default.NewDataSQLConnectionString, mappingSource)
        {
        }
        
        public BranchDataContext(string connection) : 
                base(connection, mappingSource)
        {
        }
        
        /// <summary>
        /// The caller keeps ownership of the passed connection; the context uses it as given.
        /// </summary>
        public BranchDataContext(System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
        {
        }
        
        /// <summary>
        /// This parameter shadows the static field, so the caller's mapping source is used here,
        /// not the shared one.
        /// </summary>
        public BranchDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }
        
        public BranchDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }
        
        public System.Data.Linq.Table<InvoiceHeaderB> InvoiceHeaderBs
        {
            get
            {
                // Each call returns the table for this context; queries run only when enumerated,
                // and inserts persist only after SubmitChanges.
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
