#pragma warning disable 1591

namespace GalviZa
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BranchSales")]
	public class BranchSaleW : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _BranchID;
		
		private string _ItemCode;
		
		private string _AliasItemcode;
		
		private System.DateTime _InvoiceDate;
		
		private double _SalesQty;
		
		private double _Selling;
		
		public BranchSaleW()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AliasItemcode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string AliasItemcode
		{
			get { return this._AliasItemcode; }
			set { if ((this._AliasItemcode != value)) { this.SendPropertyChanging(); this._AliasItemcode = value; this.SendPropertyChanged("AliasItemcode"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDate", DbType="DateTime NOT NULL")]
		public System.DateTime InvoiceDate
		{
			get { return this._InvoiceDate; }
			set { if ((this._InvoiceDate != value)) { this.SendPropertyChanging(); this._InvoiceDate = value; this.SendPropertyChanged("InvoiceDate"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesQty", DbType="Float NOT NULL")]
		public double SalesQty
		{
			get { return this._SalesQty; }
			set { if ((this._SalesQty != value)) { this.SendPropertyChanging(); this._SalesQty = value; this.SendPropertyChanged("SalesQty"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Selling", DbType="Float NOT NULL")]
		public double Selling
		{
			get { return this._Selling; }
			set { if ((this._Selling != value)) { this.SendPropertyChanging(); this._Selling = value; this.SendPropertyChanged("Selling"); } }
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
