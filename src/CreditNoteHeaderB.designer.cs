#pragma warning disable 1591

namespace GalviZa
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CreditNoteHeader")]
	public class CreditNoteHeaderB : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CreditNoteNumber;
		
		private System.Nullable<System.DateTime> _CreditNoteDate;
		
		public CreditNoteHeaderB()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditNoteNumber", DbType="NVarChar(50) NOT NULL", IsPrimaryKey=true, CanBeNull=false)]
		public string CreditNoteNumber
		{
			get { return this._CreditNoteNumber; }
			set { if ((this._CreditNoteNumber != value)) { this.SendPropertyChanging(); this._CreditNoteNumber = value; this.SendPropertyChanged("CreditNoteNumber"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditNoteDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreditNoteDate
		{
			get { return this._CreditNoteDate; }
			set { if ((this._CreditNoteDate != value)) { this.SendPropertyChanging(); this._CreditNoteDate = value; this.SendPropertyChanged("CreditNoteDate"); } }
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CreditNoteLine")]
	public class CreditNoteLineB : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CNLineID;
		
		private string _CreditNoteNumber;
		
		private string _PartNumber;
		
		private System.Nullable<double> _Quantity;
		
		public CreditNoteLineB()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CNLineID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CNLineID
		{
			get { return this._CNLineID; }
			set { if ((this._CNLineID != value)) { this.SendPropertyChanging(); this._CNLineID = value; this.SendPropertyChanged("CNLineID"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditNoteNumber", DbType="NVarChar(50)")]
		public string CreditNoteNumber
		{
			get { return this._CreditNoteNumber; }
			set { if ((this._CreditNoteNumber != value)) { this.SendPropertyChanging(); this._CreditNoteNumber = value; this.SendPropertyChanged("CreditNoteNumber"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartNumber", DbType="NVarChar(30)")]
		public string PartNumber
		{
			get { return this._PartNumber; }
			set { if ((this._PartNumber != value)) { this.SendPropertyChanging(); this._PartNumber = value; this.SendPropertyChanged("PartNumber"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Float")]
		public System.Nullable<double> Quantity
		{
			get { return this._Quantity; }
			set { if ((this._Quantity != value)) { this.SendPropertyChanging(); this._Quantity = value; this.SendPropertyChanged("Quantity"); } }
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
