#pragma warning disable 1591

namespace MelvinixDataLib
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InventoryWishlist")]
	public class InventoryWishList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _ItemCode;
		
		private string _Alias;
		
		private string _AliasBarcode;
		
		private string _Barcode;
		
		private string _Colour;
		
		private System.DateTime _CreateDate;
		
		private string _Description;
		
		private int _FromBranchID;
		
		private string _InvBrand;
		
		private string _InvCalibre;
		
		private string _InvGroup;
		
		private string _InvType;
		
		private bool _IsAlias;
		
		private double _LRCost;
		
		private bool _Processed;
		
		private double _Selling;
		
		private string _Size;
		
		public InventoryWishList()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get { return this._Id; }
			set { if ((this._Id != value)) { this.SendPropertyChanging(); this._Id = value; this.SendPropertyChanged("Id"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ItemCode
		{
			get { return this._ItemCode; }
			set { if ((this._ItemCode != value)) { this.SendPropertyChanging(); this._ItemCode = value; this.SendPropertyChanged("ItemCode"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alias", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Barcode", DbType="NVarChar(50)")]
		public string Barcode
		{
			get { return this._Barcode; }
			set { if ((this._Barcode != value)) { this.SendPropertyChanging(); this._Barcode = value; this.SendPropertyChanged("Barcode"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Colour", DbType="NVarChar(50)")]
		public string Colour
		{
			get { return this._Colour; }
			set { if ((this._Colour != value)) { this.SendPropertyChanging(); this._Colour = value; this.SendPropertyChanged("Colour"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate
		{
			get { return this._CreateDate; }
			set { if ((this._CreateDate != value)) { this.SendPropertyChanging(); this._CreateDate = value; this.SendPropertyChanged("CreateDate"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(100)")]
		public string Description
		{
			get { return this._Description; }
			set { if ((this._Description != value)) { this.SendPropertyChanging(); this._Description = value; this.SendPropertyChanged("Description"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromBranchID", DbType="Int NOT NULL")]
		public int FromBranchID
		{
			get { return this._FromBranchID; }
			set { if ((this._FromBranchID != value)) { this.SendPropertyChanging(); this._FromBranchID = value; this.SendPropertyChanged("FromBranchID"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvBrand", DbType="NVarChar(50)")]
		public string InvBrand
		{
			get { return this._InvBrand; }
			set { if ((this._InvBrand != value)) { this.SendPropertyChanging(); this._InvBrand = value; this.SendPropertyChanged("InvBrand"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvCalibre", DbType="NVarChar(50)")]
		public string InvCalibre
		{
			get { return this._InvCalibre; }
			set { if ((this._InvCalibre != value)) { this.SendPropertyChanging(); this._InvCalibre = value; this.SendPropertyChanged("InvCalibre"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvGroup", DbType="NVarChar(50)")]
		public string InvGroup
		{
			get { return this._InvGroup; }
			set { if ((this._InvGroup != value)) { this.SendPropertyChanging(); this._InvGroup = value; this.SendPropertyChanged("InvGroup"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvType", DbType="NVarChar(50)")]
		public string InvType
		{
			get { return this._InvType; }
			set { if ((this._InvType != value)) { this.SendPropertyChanging(); this._InvType = value; this.SendPropertyChanged("InvType"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAlias", DbType="Bit NOT NULL")]
		public bool IsAlias
		{
			get { return this._IsAlias; }
			set { if ((this._IsAlias != value)) { this.SendPropertyChanging(); this._IsAlias = value; this.SendPropertyChanged("IsAlias"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LRCost", DbType="Float NOT NULL")]
		public double LRCost
		{
			get { return this._LRCost; }
			set { if ((this._LRCost != value)) { this.SendPropertyChanging(); this._LRCost = value; this.SendPropertyChanged("LRCost"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Processed", DbType="Bit NOT NULL")]
		public bool Processed
		{
			get { return this._Processed; }
			set { if ((this._Processed != value)) { this.SendPropertyChanging(); this._Processed = value; this.SendPropertyChanged("Processed"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Selling", DbType="Float NOT NULL")]
		public double Selling
		{
			get { return this._Selling; }
			set { if ((this._Selling != value)) { this.SendPropertyChanging(); this._Selling = value; this.SendPropertyChanged("Selling"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Size", DbType="NVarChar(50)")]
		public string Size
		{
			get { return this._Size; }
			set { if ((this._Size != value)) { this.SendPropertyChanging(); this._Size = value; this.SendPropertyChanged("Size"); } }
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
