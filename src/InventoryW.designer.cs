#pragma warning disable 1591

namespace GalviZa
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Inventory")]
	public class InventoryW : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ItemCode;
		
		private string _Description;
		
		private string _InvGroup;
		
		private string _InvType;
		
		private string _InvBrand;
		
		private string _InvCalibre;
		
		private bool _IsAlias;
		
		private string _Supplier;
		
		private EntitySet<BranchInventoryW> _BranchInventoryWs;
		
		public InventoryW()
		{
			this._BranchInventoryWs = new EntitySet<BranchInventoryW>();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemCode", DbType="NVarChar(50) NOT NULL", IsPrimaryKey=true, CanBeNull=false)]
		public string ItemCode
		{
			get { return this._ItemCode; }
			set { if ((this._ItemCode != value)) { this.SendPropertyChanging(); this._ItemCode = value; this.SendPropertyChanged("ItemCode"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get { return this._Description; }
			set { if ((this._Description != value)) { this.SendPropertyChanging(); this._Description = value; this.SendPropertyChanged("Description"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvGroup", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string InvGroup
		{
			get { return this._InvGroup; }
			set { if ((this._InvGroup != value)) { this.SendPropertyChanging(); this._InvGroup = value; this.SendPropertyChanged("InvGroup"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvType", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string InvType
		{
			get { return this._InvType; }
			set { if ((this._InvType != value)) { this.SendPropertyChanging(); this._InvType = value; this.SendPropertyChanged("InvType"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvBrand", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string InvBrand
		{
			get { return this._InvBrand; }
			set { if ((this._InvBrand != value)) { this.SendPropertyChanging(); this._InvBrand = value; this.SendPropertyChanged("InvBrand"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvCalibre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string InvCalibre
		{
			get { return this._InvCalibre; }
			set { if ((this._InvCalibre != value)) { this.SendPropertyChanging(); this._InvCalibre = value; this.SendPropertyChanged("InvCalibre"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAlias", DbType="Bit NOT NULL")]
		public bool IsAlias
		{
			get { return this._IsAlias; }
			set { if ((this._IsAlias != value)) { this.SendPropertyChanging(); this._IsAlias = value; this.SendPropertyChanged("IsAlias"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Supplier", DbType="NVarChar(50)")]
		public string Supplier
		{
			get { return this._Supplier; }
			set { if ((this._Supplier != value)) { this.SendPropertyChanging(); this._Supplier = value; this.SendPropertyChanged("Supplier"); } }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InventoryW_BranchInventoryW", Storage="_BranchInventoryWs", ThisKey="ItemCode", OtherKey="ItemCode")]
		public EntitySet<BranchInventoryW> BranchInventoryWs
		{
			get { return this._BranchInventoryWs; }
			set { this._BranchInventoryWs.Assign(value); }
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
