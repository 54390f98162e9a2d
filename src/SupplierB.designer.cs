#pragma warning disable 1591

namespace GalviZa
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Suppliers")]
	public class SupplierB : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _SupplierNumber;
		
		private string _SupplierName;
		
		private bool _NonStock;
		
		public SupplierB()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierNumber", DbType="NVarChar(20) NOT NULL", IsPrimaryKey=true, CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NonStock", DbType="Bit NOT NULL")]
		public bool NonStock
		{
			get { return this._NonStock; }
			set { if ((this._NonStock != value)) { this.SendPropertyChanging(); this._NonStock = value; this.SendPropertyChanged("NonStock"); } }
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
