#pragma warning disable 1591

namespace GalviZa {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="TelvoZo")]
	public class TelvoZoDataContext : System.Data.Linq.DataContext
	{

		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public TelvoZoDataContext() :
				base(global::melvinix.Properties.Settings.Default.TelvoZoConnectionString, mappingSource)
		{
		}

		public TelvoZoDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public TelvoZoDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		public TelvoZoDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource)
		{
		}

		public TelvoZoDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<BranchConnectionW> BranchConnectionWs
		{
			get
			{
				return this.GetTable<BranchConnectionW>();
			}
		}

		public System.Data.Linq.Table<BranchCreditW> BranchCreditWs
		{
			get
			{
				return this.GetTable<BranchCreditW>();
			}
		}

		public System.Data.Linq.Table<BranchInventoryW> BranchInventoryWs
		{
			get
			{
				return this.GetTable<BranchInventoryW>();
			}
		}

		public System.Data.Linq.Table<BranchInventoryAliaW> BranchInventoryAliaWs
		{
			get
			{
				return this.GetTable<BranchInventoryAliaW>();
			}
		}

		public System.Data.Linq.Table<BranchSaleW> BranchSaleWs
		{
			get
			{
				return this.GetTable<BranchSaleW>();
			}
		}

		public System.Data.Linq.Table<InventoryW> InventoryWs
		{
			get
			{
				return this.GetTable<InventoryW>();
			}
		}

		public System.Data.Linq.Table<BranchCreditor> BranchCreditors
		{
			get
			{
				return this.GetTable<BranchCreditor>();
			}
		}

		public System.Data.Linq.Table<CustFALicenseW> CustFALicenseWs
		{
			get
			{
				return this.GetTable<CustFALicenseW>();
			}
		}

		public System.Data.Linq.Table<BranchSupplier> BranchSuppliers
		{
			get
			{
				return this.GetTable<BranchSupplier>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BranchConnections")]
	public class BranchConnectionW : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _BranchName;
		
		private string _BranchCode;
		
		private string _ConnectionString;
		
		private string _DatabaseName;
		
		private string _DNSUrl;
		
		private System.DateTime _LastActionDate;
		
		private System.DateTime _LastStockActionDate;
		
		private bool _IsMaster;
		
		private bool _IsPartOfGroup;
		
		private int _GroupID;
		
		private string _MasterSupplierNumber;
		
		private string _MasterCustomerNumber;
		
		private bool _SyncCostSelling;
		
		private bool _SyncDescription;
		
		private bool _SyncGTB;
		
		private bool _SyncMergeItems;
		
		private bool _AllowSuggestedOrders;
		
		private bool _SyncBarcodes;
		
		private bool _SyncWebPrice;
		
		private bool _ProcessConsignment;
		
		private string _ConnectionStringLocal;
		
		private bool _SyncNotAllowed;
		
		private System.DateTime _LastFAUpdate;
		
		private EntityRef<BranchInventoryW> _BranchInventoryW;

		public BranchConnectionW()
		{
			this._BranchInventoryW = default(EntityRef<BranchInventoryW>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					if (this._BranchInventoryW.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string BranchName
		{
			get
			{
				return this._BranchName;
			}
			set
			{
				if ((this._BranchName != value))
				{
					this.SendPropertyChanging();
					this._BranchName = value;
					this.SendPropertyChanged("BranchName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchCode", DbType="NChar(12) NOT NULL", CanBeNull=false)]
		public string BranchCode
		{
			get
			{
				return this._BranchCode;
			}
			set
			{
				if ((this._BranchCode != value))
				{
					this.SendPropertyChanging();
					this._BranchCode = value;
					this.SendPropertyChanged("BranchCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionString", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string ConnectionString
		{
			get
			{
				return this._ConnectionString;
			}
			set
			{
				if ((this._ConnectionString != value))
				{
					this.SendPropertyChanging();
					this._ConnectionString = value;
					this.SendPropertyChanged("ConnectionString");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatabaseName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string DatabaseName
		{
			get
			{
				return this._DatabaseName;
			}
			set
			{
				if ((this._DatabaseName != value))
				{
					this.SendPropertyChanging();
					this._DatabaseName = value;
					this.SendPropertyChanged("DatabaseName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DNSUrl", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string DNSUrl
		{
			get
			{
				return this._DNSUrl;
			}
			set
			{
				if ((this._DNSUrl != value))
				{
					this.SendPropertyChanging();
					this._DNSUrl = value;
					this.SendPropertyChanged("DNSUrl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastActionDate", DbType="DateTime NOT NULL")]
		public System.DateTime LastActionDate
		{
			get
			{
				return this._LastActionDate;
			}
			set
			{
				if ((this._LastActionDate != value))
				{
					this.SendPropertyChanging();
					this._LastActionDate = value;
					this.SendPropertyChanged("LastActionDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastStockActionDate", DbType="DateTime NOT NULL")]
		public System.DateTime LastStockActionDate
		{
			get
			{
				return this._LastStockActionDate;
			}
			set
			{
				if ((this._LastStockActionDate != value))
				{
					this.SendPropertyChanging();
					this._LastStockActionDate = value;
					this.SendPropertyChanged("LastStockActionDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMaster", DbType="Bit NOT NULL")]
		public bool IsMaster
		{
			get
			{
				return this._IsMaster;
			}
			set
			{
				if ((this._IsMaster != value))
				{
					this.SendPropertyChanging();
					this._IsMaster = value;
					this.SendPropertyChanged("IsMaster");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPartOfGroup", DbType="Bit NOT NULL")]
		public bool IsPartOfGroup
		{
			get
			{
				return this._IsPartOfGroup;
			}
			set
			{
				if ((this._IsPartOfGroup != value))
				{
					this.SendPropertyChanging();
					this._IsPartOfGroup = value;
					this.SendPropertyChanged("IsPartOfGroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupID", DbType="Int NOT NULL")]
		public int GroupID
		{
			get
			{
				return this._GroupID;
			}
			set
			{
				if ((this._GroupID != value))
				{
					this.SendPropertyChanging();
					this._GroupID = value;
					this.SendPropertyChanged("GroupID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterSupplierNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string MasterSupplierNumber
		{
			get
			{
				return this._MasterSupplierNumber;
			}
			set
			{
				if ((this._MasterSupplierNumber != value))
				{
					this.SendPropertyChanging();
					this._MasterSupplierNumber = value;
					this.SendPropertyChanged("MasterSupplierNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterCustomerNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string MasterCustomerNumber
		{
			get
			{
				return this._MasterCustomerNumber;
			}
			set
			{
				if ((this._MasterCustomerNumber != value))
				{
					this.SendPropertyChanging();
					this._MasterCustomerNumber = value;
					this.SendPropertyChanged("MasterCustomerNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SyncCostSelling", DbType="Bit NOT NULL")]
		public bool SyncCostSelling
		{
			get
			{
				return this._SyncCostSelling;
			}
			set
			{
				if ((this._SyncCostSelling != value))
				{
					this.SendPropertyChanging();
					this._SyncCostSelling = value;
					this.SendPropertyChanged("SyncCostSelling");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SyncDescription", DbType="Bit NOT NULL")]
		public bool SyncDescription
		{
			get
			{
				return this._SyncDescription;
			}
			set
			{
				if ((this._SyncDescription != value))
				{
					this.SendPropertyChanging();
					this._SyncDescription = value;
					this.SendPropertyChanged("SyncDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SyncGTB", DbType="Bit NOT NULL")]
		public bool SyncGTB
		{
			get
			{
				return this._SyncGTB;
			}
			set
			{
				if ((this._SyncGTB != value))
				{
					this.SendPropertyChanging();
					this._SyncGTB = value;
					this.SendPropertyChanged("SyncGTB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SyncMergeItems", DbType="Bit NOT NULL")]
		public bool SyncMergeItems
		{
			get
			{
				return this._SyncMergeItems;
			}
			set
			{
				if ((this._SyncMergeItems != value))
				{
					this.SendPropertyChanging();
					this._SyncMergeItems = value;
					this.SendPropertyChanged("SyncMergeItems");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSuggestedOrders", DbType="Bit NOT NULL")]
		public bool AllowSuggestedOrders
		{
			get
			{
				return this._AllowSuggestedOrders;
			}
			set
			{
				if ((this._AllowSuggestedOrders != value))
				{
					this.SendPropertyChanging();
					this._AllowSuggestedOrders = value;
					this.SendPropertyChanged("AllowSuggestedOrders");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SyncBarcodes", DbType="Bit NOT NULL")]
		public bool SyncBarcodes
		{
			get
			{
				return this._SyncBarcodes;
			}
			set
			{
				if ((this._SyncBarcodes != value))
				{
					this.SendPropertyChanging();
					this._SyncBarcodes = value;
					this.SendPropertyChanged("SyncBarcodes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SyncWebPrice", DbType="Bit NOT NULL")]
		public bool SyncWebPrice
		{
			get
			{
				return this._SyncWebPrice;
			}
			set
			{
				if ((this._SyncWebPrice != value))
				{
					this.SendPropertyChanging();
					this._SyncWebPrice = value;
					this.SendPropertyChanged("SyncWebPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcessConsignment", DbType="Bit NOT NULL")]
		public bool ProcessConsignment
		{
			get
			{
				return this._ProcessConsignment;
			}
			set
			{
				if ((this._ProcessConsignment != value))
				{
					this.SendPropertyChanging();
					this._ProcessConsignment = value;
					this.SendPropertyChanged("ProcessConsignment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionStringLocal", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string ConnectionStringLocal
		{
			get
			{
				return this._ConnectionStringLocal;
			}
			set
			{
				if ((this._ConnectionStringLocal != value))
				{
					this.SendPropertyChanging();
					this._ConnectionStringLocal = value;
					this.SendPropertyChanged("ConnectionStringLocal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SyncNotAllowed", DbType="Bit NOT NULL")]
		public bool SyncNotAllowed
		{
			get
			{
				return this._SyncNotAllowed;
			}
			set
			{
				if ((this._SyncNotAllowed != value))
				{
					this.SendPropertyChanging();
					this._SyncNotAllowed = value;
					this.SendPropertyChanged("SyncNotAllowed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastFAUpdate", DbType="DateTime NOT NULL")]
		public System.DateTime LastFAUpdate
		{
			get
			{
				return this._LastFAUpdate;
			}
			set
			{
				if ((this._LastFAUpdate != value))
				{
					this.SendPropertyChanging();
					this._LastFAUpdate = value;
					this.SendPropertyChanged("LastFAUpdate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BranchInventoryW_BranchConnectionW", Storage="_BranchInventoryW", ThisKey="ID", OtherKey="BranchID", IsForeignKey=true)]
		public BranchInventoryW BranchInventoryW
		{
			get
			{
				return this._BranchInventoryW.Entity;
			}
			set
			{
				BranchInventoryW previousValue = this._BranchInventoryW.Entity;
				if (((previousValue != value) 
							|| (this._BranchInventoryW.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BranchInventoryW.Entity = null;
						previousValue.BranchConnectionWs.Remove(this);
					}
					this._BranchInventoryW.Entity = value;
					if ((value != null))
					{
						value.BranchConnectionWs.Add(this);
						this._ID = value.BranchID;
					}
					else
					{
						this._ID = default(int);
					}
					this.SendPropertyChanged("BranchInventoryW");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BranchCredits")]
	public class BranchCreditW : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _BranchID;
		
		private int _CNLineID;
		
		private string _ItemCode;
		
		private string _CreditNoteNumber;
		
		private System.DateTime _CreditNoteDate;
		
		private double _CreditQty;
		
		private double _Cost;
		
		private double _Selling;
		
		private bool _IsAlias;
		
		private string _Colour;
		
		private string _Size;
		
		private string _AliasItemcode;

		public BranchCreditW()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchID", DbType="Int NOT NULL")]
		public int BranchID
		{
			get
			{
				return this._BranchID;
			}
			set
			{
				if ((this._BranchID != value))
				{
					this.SendPropertyChanging();
					this._BranchID = value;
					this.SendPropertyChanged("BranchID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CNLineID", DbType="Int NOT NULL")]
		public int CNLineID
		{
			get
			{
				return this._CNLineID;
			}
			set
			{
				if ((this._CNLineID != value))
				{
					this.SendPropertyChanging();
					this._CNLineID = value;
					this.SendPropertyChanged("CNLineID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ItemCode
		{
			get
			{
				return this._ItemCode;
			}
			set
			{
				if ((this._ItemCode != value))
				{
					this.SendPropertyChanging();
					this._ItemCode = value;
					this.SendPropertyChanged("ItemCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditNoteNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CreditNoteNumber
		{
			get
			{
				return this._CreditNoteNumber;
			}
			set
			{
				if ((this._CreditNoteNumber != value))
				{
					this.SendPropertyChanging();
					this._CreditNoteNumber = value;
					this.SendPropertyChanged("CreditNoteNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditNoteDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreditNoteDate
		{
			get
			{
				return this._CreditNoteDate;
			}
			set
			{
				if ((this._CreditNoteDate != value))
				{
					this.SendPropertyChanging();
					this._CreditNoteDate = value;
					this.SendPropertyChanged("CreditNoteDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditQty", DbType="Float NOT NULL")]
		public double CreditQty
		{
			get
			{
				return this._CreditQty;
			}
			set
			{
				if ((this._CreditQty != value))
				{
					this.SendPropertyChanging();
					this._CreditQty = value;
					this.SendPropertyChanged("CreditQty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Float NOT NULL")]
		public double Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Selling", DbType="Float NOT NULL")]
		public double Selling
		{
			get
			{
				return this._Selling;
			}
			set
			{
				if ((this._Selling != value))
				{
					this.SendPropertyChanging();
					this._Selling = value;
					this.SendPropertyChanged("Selling");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAlias", DbType="Bit NOT NULL")]
		public bool IsAlias
		{
			get
			{
				return this._IsAlias;
			}
			set
			{
				if ((this._IsAlias != value))
				{
					this.SendPropertyChanging();
					this._IsAlias = value;
					this.SendPropertyChanged("IsAlias");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Colour", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Colour
		{
			get
			{
				return this._Colour;
			}
			set
			{
				if ((this._Colour != value))
				{
					this.SendPropertyChanging();
					this._Colour = value;
					this.SendPropertyChanged("Colour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Size", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Size
		{
			get
			{
				return this._Size;
			}
			set
			{
				if ((this._Size != value))
				{
					this.SendPropertyChanging();
					this._Size = value;
					this.SendPropertyChanged("Size");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AliasItemcode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string AliasItemcode
		{
			get
			{
				return this._AliasItemcode;
			}
			set
			{
				if ((this._AliasItemcode != value))
				{
					this.SendPropertyChanging();
					this._AliasItemcode = value;
					this.SendPropertyChanged("AliasItemcode");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
