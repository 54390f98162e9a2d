#pragma warning disable 1591

namespace GalviZa
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BranchInventory")]
	public class BranchInventoryW : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _BranchID;
		
		private string _ItemCode;
		
		private string _Barcode;
		
		private System.DateTime _CreateDate;
		
		private System.DateTime _LastActionDate;
		
		private System.DateTime _LastSellingDate;
		
		private System.DateTime _LastReceivedDate;
		
		private double _LRCost;
		
		private double _OnHandQty;
		
		private double _Selling;
		
		private bool _Expired;
		
		private EntitySet<BranchConnectionW> _BranchConnectionWs;
		
		private EntitySet<BranchInventoryAliaW> _BranchInventoryAliaWs;
		
		public BranchInventoryW()
		{
			this._BranchConnectionWs = new EntitySet<BranchConnectionW>();
			this._BranchInventoryAliaWs = new EntitySet<BranchInventoryAliaW>();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get { return this._ID; }
			set { if ((this._ID != value)) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchID", DbType="Int NOT NULL")]
		public int BranchID
		{
			get { return this._BranchID; }
			set { if ((this._BranchID != value)) { this.SendPropertyChanging(); this._BranchID = value; this.SendPropertyChanged("BranchID"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ItemCode
		{
			get { return this._ItemCode; }
			set { if ((this._ItemCode != value)) { this.SendPropertyChanging(); this._ItemCode = value; this.SendPropertyChanged("ItemCode"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Barcode", DbType="NVarChar(50)")]
		public string Barcode
		{
			get { return this._Barcode; }
			set { if ((this._Barcode != value)) { this.SendPropertyChanging(); this._Barcode = value; this.SendPropertyChanged("Barcode"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate
		{
			get { return this._CreateDate; }
			set { if ((this._CreateDate != value)) { this.SendPropertyChanging(); this._CreateDate = value; this.SendPropertyChanged("CreateDate"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastActionDate", DbType="DateTime NOT NULL")]
		public System.DateTime LastActionDate
		{
			get { return this._LastActionDate; }
			set { if ((this._LastActionDate != value)) { this.SendPropertyChanging(); this._LastActionDate = value; this.SendPropertyChanged("LastActionDate"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastSellingDate", DbType="DateTime NOT NULL")]
		public System.DateTime LastSellingDate
		{
			get { return this._LastSellingDate; }
			set { if ((this._LastSellingDate != value)) { this.SendPropertyChanging(); this._LastSellingDate = value; this.SendPropertyChanged("LastSellingDate"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastReceivedDate", DbType="DateTime NOT NULL")]
		public System.DateTime LastReceivedDate
		{
			get { return this._LastReceivedDate; }
			set { if ((this._LastReceivedDate != value)) { this.SendPropertyChanging(); this._LastReceivedDate = value; this.SendPropertyChanged("LastReceivedDate"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LRCost", DbType="Float NOT NULL")]
		public double LRCost
		{
			get { return this._LRCost; }
			set { if ((this._LRCost != value)) { this.SendPropertyChanging(); this._LRCost = value; this.SendPropertyChanged("LRCost"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnHandQty", DbType="Float NOT NULL")]
		public double OnHandQty
		{
			get { return this._OnHandQty; }
			set { if ((this._OnHandQty != value)) { this.SendPropertyChanging(); this._OnHandQty = value; this.SendPropertyChanged("OnHandQty"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Selling", DbType="Float NOT NULL")]
		public double Selling
		{
			get { return this._Selling; }
			set { if ((this._Selling != value)) { this.SendPropertyChanging(); this._Selling = value; this.SendPropertyChanged("Selling"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Expired", DbType="Bit NOT NULL")]
		public bool Expired
		{
			get { return this._Expired; }
			set { if ((this._Expired != value)) { this.SendPropertyChanging(); this._Expired = value; this.SendPropertyChanged("Expired"); } }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BranchInventoryW_BranchConnectionW", Storage="_BranchConnectionWs", ThisKey="BranchID", OtherKey="ID")]
		public EntitySet<BranchConnectionW> BranchConnectionWs
		{
			get { return this._BranchConnectionWs; }
			set { this._BranchConnectionWs.Assign(value); }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BranchInventoryW_BranchInventoryAliaW", Storage="_BranchInventoryAliaWs", ThisKey="ItemCode,BranchID", OtherKey="ItemCode,BranchID")]
		public EntitySet<BranchInventoryAliaW> BranchInventoryAliaWs
		{
			get { return this._BranchInventoryAliaWs; }
			set { this._BranchInventoryAliaWs.Assign(value); }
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BranchInventoryAlias")]
	public class BranchInventoryAliaW : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _BranchID;
		
		private string _ItemCode;
		
		private string _Alias;
		
		private string _AliasBarcode;
		
		private double _AltCost;
		
		private double _AltSelling;
		
		private string _Colour;
		
		private string _Size;
		
		private System.DateTime _LastSellingDate;
		
		private System.DateTime _LastReceivedDate;
		
		private double _OnHandQty;
		
		public BranchInventoryAliaW()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get { return this._ID; }
			set { if ((this._ID != value)) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchID", DbType="Int NOT NULL")]
		public int BranchID
		{
			get { return this._BranchID; }
			set { if ((this._BranchID != value)) { this.SendPropertyChanging(); this._BranchID = value; this.SendPropertyChanged("BranchID"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ItemCode
		{
			get { return this._ItemCode; }
			set { if ((this._ItemCode != value)) { this.SendPropertyChanging(); this._ItemCode = value; this.SendPropertyChanged("ItemCode"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alias", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Alias
		{
			get { return this._Alias; }
			set { if ((this._Alias != value)) { this.SendPropertyChanging(); this._Alias = value; this.SendPropertyChanged("Alias"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AliasBarcode", DbType="NVarChar(50)")]
		public string AliasBarcode
		{
			get { return this._AliasBarcode; }
			set { if ((this._AliasBarcode != value)) { this.SendPropertyChanging(); this._AliasBarcode = value; this.SendPropertyChanged("AliasBarcode"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltCost", DbType="Float NOT NULL")]
		public double AltCost
		{
			get { return this._AltCost; }
			set { if ((this._AltCost != value)) { this.SendPropertyChanging(); this._AltCost = value; this.SendPropertyChanged("AltCost"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltSelling", DbType="Float NOT NULL")]
		public double AltSelling
		{
			get { return this._AltSelling; }
			set { if ((this._AltSelling != value)) { this.SendPropertyChanging(); this._AltSelling = value; this.SendPropertyChanged("AltSelling"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Colour", DbType="NVarChar(50)")]
		public string Colour
		{
			get { return this._Colour; }
			set { if ((this._Colour != value)) { this.SendPropertyChanging(); this._Colour = value; this.SendPropertyChanged("Colour"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Size", DbType="NVarChar(50)")]
		public string Size
		{
			get { return this._Size; }
			set { if ((this._Size != value)) { this.SendPropertyChanging(); this._Size = value; this.SendPropertyChanged("Size"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastSellingDate", DbType="DateTime NOT NULL")]
		public System.DateTime LastSellingDate
		{
			get { return this._LastSellingDate; }
			set { if ((this._LastSellingDate != value)) { this.SendPropertyChanging(); this._LastSellingDate = value; this.SendPropertyChanged("LastSellingDate"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastReceivedDate", DbType="DateTime NOT NULL")]
		public System.DateTime LastReceivedDate
		{
			get { return this._LastReceivedDate; }
			set { if ((this._LastReceivedDate != value)) { this.SendPropertyChanging(); this._LastReceivedDate = value; this.SendPropertyChanged("LastReceivedDate"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnHandQty", DbType="Float NOT NULL")]
		public double OnHandQty
		{
			get { return this._OnHandQty; }
			set { if ((this._OnHandQty != value)) { this.SendPropertyChanging(); this._OnHandQty = value; this.SendPropertyChanged("OnHandQty"); } }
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
