#pragma warning disable 1591

namespace GalviZa
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BranchSuppliers")]
	public class BranchSupplier : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _SupplierNumber;
		
		private string _SupplierName;
		
		public BranchSupplier()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get { return this._ID; }
			set { if ((this._ID != value)) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierNumber", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string SupplierNumber
		{
			get { return this._SupplierNumber; }
			set { if ((this._SupplierNumber != value)) { this.SendPropertyChanging(); this._SupplierNumber = value; this.SendPropertyChanged("SupplierNumber"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string SupplierName
		{
			get { return this._SupplierName; }
			set { if ((this._SupplierName != value)) { this.SendPropertyChanging(); this._SupplierName = value; this.SendPropertyChanged("SupplierName"); } }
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
