#pragma warning disable 1591

namespace MelvinixDataLib
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InventoryWarehouse")]
	public class InventoryWarehouse : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _PartNumber;
		
		private string _WareHouse;
		
		private double _OnHandQty;
		
		private double _ConsOnHandQty;
		
		private double _LastReceivedCost;
		
		private string _Location;
		
		private bool _Active;
		
		public InventoryWarehouse()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get { return this._ID; }
			set { if ((this._ID != value)) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartNumber", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string PartNumber
		{
			get { return this._PartNumber; }
			set { if ((this._PartNumber != value)) { this.SendPropertyChanging(); this._PartNumber = value; this.SendPropertyChanged("PartNumber"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WareHouse", DbType="NVarChar(50)")]
		public string WareHouse
		{
			get { return this._WareHouse; }
			set { if ((this._WareHouse != value)) { this.SendPropertyChanging(); this._WareHouse = value; this.SendPropertyChanged("WareHouse"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnHandQty", DbType="Float NOT NULL")]
		public double OnHandQty
		{
			get { return this._OnHandQty; }
			set { if ((this._OnHandQty != value)) { this.SendPropertyChanging(); this._OnHandQty = value; this.SendPropertyChanged("OnHandQty"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsOnHandQty", DbType="Float NOT NULL")]
		public double ConsOnHandQty
		{
			get { return this._ConsOnHandQty; }
			set { if ((this._ConsOnHandQty != value)) { this.SendPropertyChanging(); this._ConsOnHandQty = value; this.SendPropertyChanged("ConsOnHandQty"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastReceivedCost", DbType="Float NOT NULL")]
		public double LastReceivedCost
		{
			get { return this._LastReceivedCost; }
			set { if ((this._LastReceivedCost != value)) { this.SendPropertyChanging(); this._LastReceivedCost = value; this.SendPropertyChanged("LastReceivedCost"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="NVarChar(50)")]
		public string Location
		{
			get { return this._Location; }
			set { if ((this._Location != value)) { this.SendPropertyChanging(); this._Location = value; this.SendPropertyChanged("Location"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get { return this._Active; }
			set { if ((this._Active != value)) { this.SendPropertyChanging(); this._Active = value; this.SendPropertyChanged("Active"); } }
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
