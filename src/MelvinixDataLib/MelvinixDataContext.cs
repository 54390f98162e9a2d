/*
 * Gives LINQ to SQL access to the branch database's inventory, web-service URL and promotion
 * tables through one typed context. Each table property hands back this context's own table
 * object, so queries and inserts made through any of them share its change tracking and are
 * written together by one SubmitChanges.
 */
#pragma warning disable 1591

namespace MelvinixDataLib
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// This branch's own database (or another branch's, when given its connection string).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Melvinix")]
	public class MelvinixDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Built once and shared by every context, so the mapping attributes on the entity classes
		/// are read once and not once per instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Takes the connection string from application settings.
		/// </summary>
		public MelvinixDataContext() : 
				base(ConnectionSettings.Default.NewDataSQLConnectionString, mappingSource)
		{
		}
		
		public MelvinixDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<InventoryWishList> InventoryWishLists
		{
			get
			{
				return this.GetTable<InventoryWishList>();
			}
		}
		
		public System.Data.Linq.Table<Inventory> Inventories
		{
			get
			{
				return this.GetTable<Inventory>();
			}
		}
		
		public System.Data.Linq.Table<InventoryWarehouse> InventoryWarehouses
		{
			get
			{
				return this.GetTable<InventoryWarehouse>();
			}
		}
		
		public System.Data.Linq.Table<InventoryParameter> InventoryParameters
		{
			get
			{
				return this.GetTable<InventoryParameter>();
			}
		}
		
		public System.Data.Linq.Table<WSUrl> WSUrls
		{
			get
			{
				return this.GetTable<WSUrl>();
			}
		}
		
		public System.Data.Linq.Table<Promotion> Promotions
		{
			get
			{
				return this.GetTable<Promotion>();
			}
		}
		
		public System.Data.Linq.Table<PromotionItem> PromotionItems
		{
			get
			{
				return this.GetTable<PromotionItem>();
			}
		}
	}
}
#pragma warning restore 1591
