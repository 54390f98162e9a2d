#pragma warning disable 1591

namespace GalviZa
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InvoiceHeader")]
	public class InvoiceHeaderB : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _InvoiceNumber;
		
		private System.Nullable<System.DateTime> _ClosedDate;
		
		private EntitySet<InvoiceLineB> _InvoiceLineBs;
		
		public InvoiceHeaderB()
		{
			this._InvoiceLineBs = new EntitySet<InvoiceLineB>();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="NVarChar(50) NOT NULL", IsPrimaryKey=true, CanBeNull=false)]
		public string InvoiceNumber
		{
			get { return this._InvoiceNumber; }
			set { if ((this._InvoiceNumber != value)) { this.SendPropertyChanging(); this._InvoiceNumber = value; this.SendPropertyChanged("InvoiceNumber"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClosedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ClosedDate
		{
			get { return this._ClosedDate; }
			set { if ((this._ClosedDate != value)) { this.SendPropertyChanging(); this._ClosedDate = value; this.SendPropertyChanged("ClosedDate"); } }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InvoiceHeaderB_InvoiceLineB", Storage="_InvoiceLineBs", ThisKey="InvoiceNumber", OtherKey="InvoiceNumber")]
		public EntitySet<InvoiceLineB> InvoiceLineBs
		{
			get { return this._InvoiceLineBs; }
			set { this._InvoiceLineBs.Assign(value); }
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
